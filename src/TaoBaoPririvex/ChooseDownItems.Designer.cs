namespace TaoBaoPririvex
{
    partial class ChooseDownItems
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCampaign = new System.Windows.Forms.CheckBox();
            this.chkAdGroup = new System.Windows.Forms.CheckBox();
            this.chkKeyword = new System.Windows.Forms.CheckBox();
            this.chkCreative = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboDataType = new System.Windows.Forms.ComboBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCreative);
            this.groupBox1.Controls.Add(this.chkKeyword);
            this.groupBox1.Controls.Add(this.chkAdGroup);
            this.groupBox1.Controls.Add(this.chkCampaign);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "下载内容";
            // 
            // chkCampaign
            // 
            this.chkCampaign.AutoSize = true;
            this.chkCampaign.Checked = true;
            this.chkCampaign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCampaign.Location = new System.Drawing.Point(15, 20);
            this.chkCampaign.Name = "chkCampaign";
            this.chkCampaign.Size = new System.Drawing.Size(72, 16);
            this.chkCampaign.TabIndex = 0;
            this.chkCampaign.Text = "推广计划";
            this.chkCampaign.UseVisualStyleBackColor = true;
            // 
            // chkAdGroup
            // 
            this.chkAdGroup.AutoSize = true;
            this.chkAdGroup.Checked = true;
            this.chkAdGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdGroup.Location = new System.Drawing.Point(135, 20);
            this.chkAdGroup.Name = "chkAdGroup";
            this.chkAdGroup.Size = new System.Drawing.Size(72, 16);
            this.chkAdGroup.TabIndex = 1;
            this.chkAdGroup.Text = "推广宝贝";
            this.chkAdGroup.UseVisualStyleBackColor = true;
            // 
            // chkKeyword
            // 
            this.chkKeyword.AutoSize = true;
            this.chkKeyword.Checked = true;
            this.chkKeyword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKeyword.Location = new System.Drawing.Point(15, 45);
            this.chkKeyword.Name = "chkKeyword";
            this.chkKeyword.Size = new System.Drawing.Size(60, 16);
            this.chkKeyword.TabIndex = 2;
            this.chkKeyword.Text = "关键词";
            this.chkKeyword.UseVisualStyleBackColor = true;
            // 
            // chkCreative
            // 
            this.chkCreative.AutoSize = true;
            this.chkCreative.Checked = true;
            this.chkCreative.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreative.Location = new System.Drawing.Point(135, 45);
            this.chkCreative.Name = "chkCreative";
            this.chkCreative.Size = new System.Drawing.Size(48, 16);
            this.chkCreative.TabIndex = 3;
            this.chkCreative.Text = "创意";
            this.chkCreative.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "数据周期：";
            // 
            // cboDataType
            // 
            this.cboDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataType.FormattingEnabled = true;
            this.cboDataType.Items.AddRange(new object[] { "今天", "昨天", "过去7天", "过去30天" });
            this.cboDataType.Location = new System.Drawing.Point(83, 94);
            this.cboDataType.Name = "cboDataType";
            this.cboDataType.Size = new System.Drawing.Size(121, 20);
            this.cboDataType.TabIndex = 2;
            // 
            // lblTip
            // 
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(12, 122);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(260, 16);
            this.lblTip.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "下载(&D)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChooseDownItems
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 179);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.cboDataType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChooseDownItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "下载数据";
            this.Load += new System.EventHandler(this.ChooseDownItems_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.CheckBox chkCampaign;
        internal System.Windows.Forms.CheckBox chkAdGroup;
        internal System.Windows.Forms.CheckBox chkKeyword;
        internal System.Windows.Forms.CheckBox chkCreative;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cboDataType;
        internal System.Windows.Forms.Label lblTip;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
