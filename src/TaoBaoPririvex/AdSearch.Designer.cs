/*
 * The filter search window's controls and layout: four condition rows (column, operator, content),
 * the panel that holds the rows on screen, the add/remove links, the hint shown for an empty value,
 * and the search and cancel buttons.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AdSearch : Form
    {
        private ComboBox combobox7;
        private ComboBox combobox8;
        private TextBox textbox2;
        private TextBox textbox4;
        private LinkLabel SearchLink1;
        private LinkLabel SearchLink2;
        private LinkLabel SearchLink3;
        private LinkLabel SearchLink4;
        private LinkLabel SearchLink5;
        private LinkLabel SearchLink6;
        private Panel ResultsPanel;
        private Panel FilterPanel1;
        private Panel FilterPanel2;
        private Panel FilterPanel6;
        private Panel rowPanel;
        private ComboBox combobox1;
        private ComboBox combobox2;
        private ComboBox combobox3;
        private ComboBox combobox4;
        private ComboBox combobox5;
        private ComboBox combobox6;
        private TextBox textbox1;
        private TextBox textbox3;
        private Button searchButton;
        private Button cancelButton;
        private Label hintLabel;

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.rowPanel = new System.Windows.Forms.Panel();
            this.combobox7 = new System.Windows.Forms.ComboBox();
            this.combobox8 = new System.Windows.Forms.ComboBox();
            this.textbox4 = new System.Windows.Forms.TextBox();
            this.FilterPanel6 = new System.Windows.Forms.Panel();
            this.combobox5 = new System.Windows.Forms.ComboBox();
            this.combobox6 = new System.Windows.Forms.ComboBox();
            this.textbox2 = new System.Windows.Forms.TextBox();
            this.FilterPanel2 = new System.Windows.Forms.Panel();
            this.combobox3 = new System.Windows.Forms.ComboBox();
            this.combobox4 = new System.Windows.Forms.ComboBox();
            this.textbox3 = new System.Windows.Forms.TextBox();
            this.FilterPanel1 = new System.Windows.Forms.Panel();
            this.combobox1 = new System.Windows.Forms.ComboBox();
            this.combobox2 = new System.Windows.Forms.ComboBox();
            this.textbox1 = new System.Windows.Forms.TextBox();
            this.SearchLink1 = new System.Windows.Forms.LinkLabel();
            this.SearchLink2 = new System.Windows.Forms.LinkLabel();
            this.SearchLink3 = new System.Windows.Forms.LinkLabel();
            this.SearchLink4 = new System.Windows.Forms.LinkLabel();
            this.SearchLink5 = new System.Windows.Forms.LinkLabel();
            this.SearchLink6 = new System.Windows.Forms.LinkLabel();
            this.ResultsPanel = new System.Windows.Forms.Panel();
            this.searchButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.hintLabel = new System.Windows.Forms.Label();
            this.ResultsPanel.SuspendLayout();
            this.rowPanel.SuspendLayout();
            this.FilterPanel6.SuspendLayout();
            this.FilterPanel2.SuspendLayout();
            this.FilterPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultsPanel
            // 
            this.ResultsPanel.AutoScroll = true;
            this.ResultsPanel.Controls.Add(this.rowPanel);
            this.ResultsPanel.Controls.Add(this.FilterPanel6);
            this.ResultsPanel.Location = new System.Drawing.Point(12, 12);
            this.ResultsPanel.Name = "ResultsPanel";
            this.ResultsPanel.Size = new System.Drawing.Size(470, 130);
            this.ResultsPanel.TabIndex = 0;
            // 
            // rowPanel
            // 
            this.rowPanel.Controls.Add(this.combobox7);
            this.rowPanel.Controls.Add(this.combobox8);
            this.rowPanel.Controls.Add(this.textbox4);
            this.rowPanel.Location = new System.Drawing.Point(0, 0);
            this.rowPanel.Name = "rowPanel";
            this.rowPanel.Size = new System.Drawing.Size(450, 30);
            this.rowPanel.TabIndex = 0;
            // 
            // combobox7
            // 
            this.combobox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox7.FormattingEnabled = true;
            this.combobox7.Location = new System.Drawing.Point(3, 4);
            this.combobox7.Name = "combobox7";
            this.combobox7.Size = new System.Drawing.Size(120, 20);
            this.combobox7.TabIndex = 0;
            // 
            // combobox8
            // 
            this.combobox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox8.FormattingEnabled = true;
            this.combobox8.Items.AddRange(new object[] {
            "等于",
            "包含",
            "小于等于",
            "大于等于",
            "等于其中之一"});
            this.combobox8.Location = new System.Drawing.Point(129, 4);
            this.combobox8.Name = "combobox8";
            this.combobox8.Size = new System.Drawing.Size(100, 20);
            this.combobox8.TabIndex = 1;
            // 
            // textbox4
            // 
            this.textbox4.Location = new System.Drawing.Point(235, 4);
            this.textbox4.Multiline = true;
            this.textbox4.Name = "textbox4";
            this.textbox4.Size = new System.Drawing.Size(160, 21);
            this.textbox4.TabIndex = 2;
            // 
            // FilterPanel6
            // 
            this.FilterPanel6.Controls.Add(this.combobox5);
            this.FilterPanel6.Controls.Add(this.combobox6);
            this.FilterPanel6.Controls.Add(this.textbox2);
            this.FilterPanel6.Controls.Add(this.SearchLink6);
            this.FilterPanel6.Location = new System.Drawing.Point(0, 30);
            this.FilterPanel6.Name = "FilterPanel6";
            this.FilterPanel6.Size = new System.Drawing.Size(450, 30);
            this.FilterPanel6.TabIndex = 1;
            // 
            // combobox5
            // 
            this.combobox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox5.FormattingEnabled = true;
            this.combobox5.Location = new System.Drawing.Point(3, 4);
            this.combobox5.Name = "combobox5";
            this.combobox5.Size = new System.Drawing.Size(120, 20);
            this.combobox5.TabIndex = 0;
            // 
            // combobox6
            // 
            this.combobox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox6.FormattingEnabled = true;
            this.combobox6.Items.AddRange(new object[] {
            "等于",
            "包含",
            "小于等于",
            "大于等于",
            "等于其中之一"});
            this.combobox6.Location = new System.Drawing.Point(129, 4);
            this.combobox6.Name = "combobox6";
            this.combobox6.Size = new System.Drawing.Size(100, 20);
            this.combobox6.TabIndex = 1;
            // 
            // textbox2
            // 
            this.textbox2.Location = new System.Drawing.Point(235, 4);
            this.textbox2.Multiline = true;
            this.textbox2.Name = "textbox2";
            this.textbox2.Size = new System.Drawing.Size(160, 21);
            this.textbox2.TabIndex = 2;
            // 
            // SearchLink6
            // 
            this.SearchLink6.AutoSize = true;
            this.SearchLink6.Location = new System.Drawing.Point(405, 8);
            this.SearchLink6.Name = "SearchLink6";
            this.SearchLink6.Size = new System.Drawing.Size(29, 12);
            this.SearchLink6.TabIndex = 3;
            this.SearchLink6.TabStop = true;
            this.SearchLink6.Text = "收起";
            this.SearchLink6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // FilterPanel2
            // 
            this.FilterPanel2.Controls.Add(this.combobox3);
            this.FilterPanel2.Controls.Add(this.combobox4);
            this.FilterPanel2.Controls.Add(this.textbox3);
            this.FilterPanel2.Controls.Add(this.SearchLink2);
            this.FilterPanel2.Location = new System.Drawing.Point(0, 60);
            this.FilterPanel2.Name = "FilterPanel2";
            this.FilterPanel2.Size = new System.Drawing.Size(450, 30);
            this.FilterPanel2.TabIndex = 2;
            // 
            // combobox3
            // 
            this.combobox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox3.FormattingEnabled = true;
            this.combobox3.Location = new System.Drawing.Point(3, 4);
            this.combobox3.Name = "combobox3";
            this.combobox3.Size = new System.Drawing.Size(120, 20);
            this.combobox3.TabIndex = 0;
            // 
            // combobox4
            // 
            this.combobox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox4.FormattingEnabled = true;
            this.combobox4.Items.AddRange(new object[] {
            "等于",
            "包含",
            "小于等于",
            "大于等于",
            "等于其中之一"});
            this.combobox4.Location = new System.Drawing.Point(129, 4);
            this.combobox4.Name = "combobox4";
            this.combobox4.Size = new System.Drawing.Size(100, 20);
            this.combobox4.TabIndex = 1;
            // 
            // textbox3
            // 
            this.textbox3.Location = new System.Drawing.Point(235, 4);
            this.textbox3.Multiline = true;
            this.textbox3.Name = "textbox3";
            this.textbox3.Size = new System.Drawing.Size(160, 21);
            this.textbox3.TabIndex = 2;
            // 
            // SearchLink2
            // 
            this.SearchLink2.AutoSize = true;
            this.SearchLink2.Location = new System.Drawing.Point(405, 8);
            this.SearchLink2.Name = "SearchLink2";
            this.SearchLink2.Size = new System.Drawing.Size(29, 12);
            this.SearchLink2.TabIndex = 3;
            this.SearchLink2.TabStop = true;
            this.SearchLink2.Text = "收起";
            this.SearchLink2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // FilterPanel1
            // 
            this.FilterPanel1.Controls.Add(this.combobox1);
            this.FilterPanel1.Controls.Add(this.combobox2);
            this.FilterPanel1.Controls.Add(this.textbox1);
            this.FilterPanel1.Controls.Add(this.SearchLink1);
            this.FilterPanel1.Location = new System.Drawing.Point(0, 90);
            this.FilterPanel1.Name = "FilterPanel1";
            this.FilterPanel1.Size = new System.Drawing.Size(450, 30);
            this.FilterPanel1.TabIndex = 3;
            // 
            // combobox1
            // 
            this.combobox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox1.FormattingEnabled = true;
            this.combobox1.Location = new System.Drawing.Point(3, 4);
            this.combobox1.Name = "combobox1";
            this.combobox1.Size = new System.Drawing.Size(120, 20);
            this.combobox1.TabIndex = 0;
            // 
            // combobox2
            // 
            this.combobox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox2.FormattingEnabled = true;
            this.combobox2.Items.AddRange(new object[] {
            "等于",
            "包含",
            "小于等于",
            "大于等于",
            "等于其中之一"});
            this.combobox2.Location = new System.Drawing.Point(129, 4);
            this.combobox2.Name = "combobox2";
            this.combobox2.Size = new System.Drawing.Size(100, 20);
            this.combobox2.TabIndex = 1;
            // 
            // textbox1
            // 
            this.textbox1.Location = new System.Drawing.Point(235, 4);
            this.textbox1.Multiline = true;
            this.textbox1.Name = "textbox1";
            this.textbox1.Size = new System.Drawing.Size(160, 21);
            this.textbox1.TabIndex = 2;
            // 
            // SearchLink1
            // 
            this.SearchLink1.AutoSize = true;
            this.SearchLink1.Location = new System.Drawing.Point(405, 8);
            this.SearchLink1.Name = "SearchLink1";
            this.SearchLink1.Size = new System.Drawing.Size(29, 12);
            this.SearchLink1.TabIndex = 3;
            this.SearchLink1.TabStop = true;
            this.SearchLink1.Text = "收起";
            this.SearchLink1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // SearchLink5
            // 
            this.SearchLink5.AutoSize = true;
            this.SearchLink5.Location = new System.Drawing.Point(12, 150);
            this.SearchLink5.Name = "SearchLink5";
            this.SearchLink5.Size = new System.Drawing.Size(53, 12);
            this.SearchLink5.TabIndex = 1;
            this.SearchLink5.TabStop = true;
            this.SearchLink5.Text = "添加条件";
            this.SearchLink5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // SearchLink3
            // 
            this.SearchLink3.AutoSize = true;
            this.SearchLink3.Location = new System.Drawing.Point(90, 150);
            this.SearchLink3.Name = "SearchLink3";
            this.SearchLink3.Size = new System.Drawing.Size(53, 12);
            this.SearchLink3.TabIndex = 1;
            this.SearchLink3.TabStop = true;
            this.SearchLink3.Text = "收起";
            this.SearchLink3.Visible = false;
            this.SearchLink3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // SearchLink4
            // 
            this.SearchLink4.AutoSize = true;
            this.SearchLink4.Location = new System.Drawing.Point(150, 150);
            this.SearchLink4.Name = "SearchLink4";
            this.SearchLink4.Size = new System.Drawing.Size(53, 12);
            this.SearchLink4.TabIndex = 1;
            this.SearchLink4.TabStop = true;
            this.SearchLink4.Text = "收起";
            this.SearchLink4.Visible = false;
            this.SearchLink4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFilterLinkClicked);
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.ForeColor = System.Drawing.Color.Red;
            this.hintLabel.Location = new System.Drawing.Point(12, 175);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(89, 12);
            this.hintLabel.TabIndex = 2;
            this.hintLabel.Text = "请输入查询内容";
            this.hintLabel.Visible = false;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(326, 170);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(75, 23);
            this.searchButton.TabIndex = 3;
            this.searchButton.Text = "查 询";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.OnSearchClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(407, 170);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "取 消";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // AdSearch
            // 
            this.AcceptButton = this.searchButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(494, 205);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.hintLabel);
            this.Controls.Add(this.SearchLink4);
            this.Controls.Add(this.SearchLink3);
            this.Controls.Add(this.SearchLink5);
            this.Controls.Add(this.ResultsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "多条件查询";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.rowPanel.ResumeLayout(false);
            this.rowPanel.PerformLayout();
            this.FilterPanel6.ResumeLayout(false);
            this.FilterPanel6.PerformLayout();
            this.FilterPanel2.ResumeLayout(false);
            this.FilterPanel2.PerformLayout();
            this.FilterPanel1.ResumeLayout(false);
            this.FilterPanel1.PerformLayout();
            this.ResultsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
