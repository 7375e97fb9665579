/*
 * Lays out a fixed-size dialog whose controls sit in one panel filling the client area, and wires
 * their events to the form's handlers. Range mode starts checked and the category combo starts
 * disabled. Choosing a period runs ApplyPeriodRange, OK runs StartReportQuery, and Escape triggers
 * cancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        private ComboBox ItemComboBox;
        private Button cancelButton;
        private DateTimePicker endDatePicker;
        private RadioButton dailyOption;
        private RadioButton rangeRadio;
        private Label toLabel;
        private CheckBox includeCheckBox;
        private RadioButton monthlyOption;
        private ComboBox periodCombo;
        private LinkLabel helpLinkLabel;
        private Panel contentPanel;
        private Label titleLabel;
        private ComboBox categoryCombo;
        private Panel topDividerPanel;
        private Button okButton;
        private Timer timer2;
        private Timer timer1;
        private Panel headerDividerPanel;
        private Timer timer3;
        private Panel footerPanel;
        private Panel bottomDividerPanel;
        private Label periodLabel;
        private DateTimePicker startDatePicker;
        private Label headerLabel;
        private IContainer components;

        /// <summary>
        /// Layout stays suspended until every control is added and positioned, so the layout pass
        /// runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportManage));
            this.headerLabel = new Label();
            this.dailyOption = new RadioButton();
            this.monthlyOption = new RadioButton();
            this.rangeRadio = new RadioButton();
            this.titleLabel = new Label();
            this.ItemComboBox = new ComboBox();
            this.categoryCombo = new ComboBox();
            this.startDatePicker = new DateTimePicker();
            this.toLabel = new Label();
            this.endDatePicker = new DateTimePicker();
            this.periodLabel = new Label();
            this.periodCombo = new ComboBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.timer3 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.contentPanel = new Panel();
            this.topDividerPanel = new Panel();
            this.headerDividerPanel = new Panel();
            this.footerPanel = new Panel();
            this.bottomDividerPanel = new Panel();
            this.includeCheckBox = new CheckBox();
            this.helpLinkLabel = new LinkLabel();
            this.timer1 = new Timer(this.components);
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Location = new Point(20, 16);
            this.headerLabel.Name = StringDecryptor.DecryptString2(3460);
            this.headerLabel.Size = new Size(65, 12);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = StringDecryptor.DecryptString2(3464);
            // 
            // dailyOption
            // 
            this.dailyOption.AutoSize = true;
            this.dailyOption.Location = new Point(92, 14);
            this.dailyOption.Name = StringDecryptor.DecryptString2(3468);
            this.dailyOption.Size = new Size(95, 16);
            this.dailyOption.TabIndex = 1;
            this.dailyOption.Text = StringDecryptor.DecryptString2(3472);
            this.dailyOption.UseVisualStyleBackColor = true;
            this.dailyOption.CheckedChanged += new EventHandler(this.dailyOption_CheckedChanged);
            // 
            // monthlyOption
            // 
            this.monthlyOption.AutoSize = true;
            this.monthlyOption.Location = new Point(201, 14);
            this.monthlyOption.Name = StringDecryptor.DecryptString2(3476);
            this.monthlyOption.Size = new Size(71, 16);
            this.monthlyOption.TabIndex = 2;
            this.monthlyOption.Text = StringDecryptor.DecryptString2(3480);
            this.monthlyOption.UseVisualStyleBackColor = true;
            this.monthlyOption.CheckedChanged += new EventHandler(this.monthlyOption_CheckedChanged);
            // 
            // rangeRadio
            // 
            this.rangeRadio.AutoSize = true;
            this.rangeRadio.Checked = true;
            this.rangeRadio.Location = new Point(286, 14);
            this.rangeRadio.Name = StringDecryptor.DecryptString2(3484);
            this.rangeRadio.Size = new Size(89, 16);
            this.rangeRadio.TabIndex = 3;
            this.rangeRadio.TabStop = true;
            this.rangeRadio.Text = StringDecryptor.DecryptString2(3488);
            this.rangeRadio.UseVisualStyleBackColor = true;
            this.rangeRadio.CheckedChanged += new EventHandler(this.rangeRadio_CheckedChanged);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new Point(20, 48);
            this.titleLabel.Name = StringDecryptor.DecryptString2(3492);
            this.titleLabel.Size = new Size(65, 12);
            this.titleLabel.TabIndex = 4;
            this.titleLabel.Text = StringDecryptor.DecryptString2(3496);
            // 
            // ItemComboBox
            // 
            this.ItemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ItemComboBox.FormattingEnabled = true;
            this.ItemComboBox.Location = new Point(92, 45);
            this.ItemComboBox.Name = StringDecryptor.DecryptString2(3500);
            this.ItemComboBox.Size = new Size(117, 20);
            this.ItemComboBox.TabIndex = 5;
            // 
            // categoryCombo
            // 
            this.categoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.categoryCombo.Enabled = false;
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Items.AddRange(new object[] {
                StringDecryptor.DecryptString2(3504),
                StringDecryptor.DecryptString2(3508)});
            this.categoryCombo.Location = new Point(232, 45);
            this.categoryCombo.Name = StringDecryptor.DecryptString2(3512);
            this.categoryCombo.Size = new Size(101, 20);
            this.categoryCombo.TabIndex = 6;
            // 
            // startDatePicker
            // 
            this.startDatePicker.CustomFormat = StringDecryptor.DecryptString2(3516);
            this.startDatePicker.Format = DateTimePickerFormat.Custom;
            this.startDatePicker.Location = new Point(92, 107);
            this.startDatePicker.Name = StringDecryptor.DecryptString2(3520);
            this.startDatePicker.Size = new Size(117, 21);
            this.startDatePicker.TabIndex = 8;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new Point(212, 112);
            this.toLabel.Name = StringDecryptor.DecryptString2(3524);
            this.toLabel.Size = new Size(17, 12);
            this.toLabel.TabIndex = 9;
            this.toLabel.Text = StringDecryptor.DecryptString2(3528);
            // 
            // endDatePicker
            // 
            this.endDatePicker.CustomFormat = StringDecryptor.DecryptString2(3532);
            this.endDatePicker.Format = DateTimePickerFormat.Custom;
            this.endDatePicker.Location = new Point(232, 107);
            this.endDatePicker.Name = StringDecryptor.DecryptString2(3536);
            this.endDatePicker.Size = new Size(101, 21);
            this.endDatePicker.TabIndex = 9;
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new Point(20, 80);
            this.periodLabel.Name = StringDecryptor.DecryptString2(3540);
            this.periodLabel.Size = new Size(65, 12);
            this.periodLabel.TabIndex = 11;
            this.periodLabel.Text = StringDecryptor.DecryptString2(3544);
            // 
            // periodCombo
            // 
            this.periodCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.periodCombo.FormattingEnabled = true;
            this.periodCombo.Items.AddRange(new object[] {
                StringDecryptor.DecryptString2(3548),
                StringDecryptor.DecryptString2(3552),
                StringDecryptor.DecryptString2(3556),
                StringDecryptor.DecryptString2(3560),
                StringDecryptor.DecryptString2(3564)});
            this.periodCombo.Location = new Point(92, 77);
            this.periodCombo.Name = StringDecryptor.DecryptString2(3568);
            this.periodCombo.Size = new Size(117, 20);
            this.periodCombo.TabIndex = 7;
            this.periodCombo.SelectedIndexChanged += new EventHandler(this.ApplyPeriodRange);
            // 
            // okButton
            // 
            this.okButton.Location = new Point(208, 177);
            this.okButton.Name = StringDecryptor.DecryptString2(3572);
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 12;
            this.okButton.Text = StringDecryptor.DecryptString2(3576);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.StartReportQuery);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(302, 177);
            this.cancelButton.Name = StringDecryptor.DecryptString2(3580);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = StringDecryptor.DecryptString2(3584);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // timer3
            // 
            this.timer3.Tick += new EventHandler(this.timer3_Tick);
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = Color.Transparent;
            this.contentPanel.Controls.Add(this.topDividerPanel);
            this.contentPanel.Controls.Add(this.headerDividerPanel);
            this.contentPanel.Controls.Add(this.footerPanel);
            this.contentPanel.Controls.Add(this.bottomDividerPanel);
            this.contentPanel.Controls.Add(this.includeCheckBox);
            this.contentPanel.Controls.Add(this.helpLinkLabel);
            this.contentPanel.Controls.Add(this.cancelButton);
            this.contentPanel.Controls.Add(this.okButton);
            this.contentPanel.Controls.Add(this.periodCombo);
            this.contentPanel.Controls.Add(this.periodLabel);
            this.contentPanel.Controls.Add(this.endDatePicker);
            this.contentPanel.Controls.Add(this.toLabel);
            this.contentPanel.Controls.Add(this.startDatePicker);
            this.contentPanel.Controls.Add(this.categoryCombo);
            this.contentPanel.Controls.Add(this.ItemComboBox);
            this.contentPanel.Controls.Add(this.titleLabel);
            this.contentPanel.Controls.Add(this.rangeRadio);
            this.contentPanel.Controls.Add(this.monthlyOption);
            this.contentPanel.Controls.Add(this.dailyOption);
            this.contentPanel.Controls.Add(this.headerLabel);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(0, 0);
            this.contentPanel.Name = StringDecryptor.DecryptString2(3588);
            this.contentPanel.Size = new Size(394, 208);
            this.contentPanel.TabIndex = 17;
            // 
            // topDividerPanel
            // 
            this.topDividerPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.topDividerPanel.Location = new Point(0, 70);
            this.topDividerPanel.Name = StringDecryptor.DecryptString2(3592);
            this.topDividerPanel.Size = new Size(400, 1);
            this.topDividerPanel.TabIndex = 18;
            this.topDividerPanel.Visible = false;
            // 
            // headerDividerPanel
            // 
            this.headerDividerPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.headerDividerPanel.Location = new Point(-1, 36);
            this.headerDividerPanel.Name = StringDecryptor.DecryptString2(3596);
            this.headerDividerPanel.Size = new Size(400, 1);
            this.headerDividerPanel.TabIndex = 18;
            this.headerDividerPanel.Visible = false;
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.footerPanel.Location = new Point(0, 166);
            this.footerPanel.Name = StringDecryptor.DecryptString2(3600);
            this.footerPanel.Size = new Size(400, 1);
            this.footerPanel.TabIndex = 18;
            // 
            // bottomDividerPanel
            // 
            this.bottomDividerPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.bottomDividerPanel.Location = new Point(2, 136);
            this.bottomDividerPanel.Name = StringDecryptor.DecryptString2(3604);
            this.bottomDividerPanel.Size = new Size(400, 1);
            this.bottomDividerPanel.TabIndex = 17;
            // 
            // includeCheckBox
            // 
            this.includeCheckBox.AutoSize = true;
            this.includeCheckBox.Location = new Point(92, 144);
            this.includeCheckBox.Name = StringDecryptor.DecryptString2(3608);
            this.includeCheckBox.Size = new Size(120, 16);
            this.includeCheckBox.TabIndex = 10;
            this.includeCheckBox.Text = StringDecryptor.DecryptString2(3612);
            this.includeCheckBox.UseVisualStyleBackColor = true;
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new Point(230, 145);
            this.helpLinkLabel.Name = StringDecryptor.DecryptString2(3616);
            this.helpLinkLabel.Size = new Size(101, 12);
            this.helpLinkLabel.TabIndex = 11;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = StringDecryptor.DecryptString2(3620);
            this.helpLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OpenOutputFolder);
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.CloseReportWindow);
            // 
            // ReportManage
            // 
            this.BackColor = Color.FromArgb(255, 255, 243);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(394, 208);
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject(StringDecryptor.DecryptString2(3624));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.DecryptString2(3628);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecryptor.DecryptString2(3632);
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.ReportManage_Load);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
