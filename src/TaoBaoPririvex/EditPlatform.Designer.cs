namespace TaoBaoPririvex
{
    partial class EditPlatform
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
            this.grdPlatform = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlatform = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlatform)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPlatform
            // 
            this.grdPlatform.AllowUserToAddRows = false;
            this.grdPlatform.AllowUserToDeleteRows = false;
            this.grdPlatform.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPlatform.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colTitle,
            this.colPlatform,
            this.colDetail});
            this.grdPlatform.Location = new System.Drawing.Point(12, 12);
            this.grdPlatform.Name = "grdPlatform";
            this.grdPlatform.RowHeadersVisible = false;
            this.grdPlatform.RowTemplate.Height = 23;
            this.grdPlatform.Size = new System.Drawing.Size(460, 200);
            this.grdPlatform.TabIndex = 0;
            // 
            // colId
            // 
            this.colId.HeaderText = "编号";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 50;
            // 
            // colTitle
            // 
            this.colTitle.HeaderText = "推广计划";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.Width = 120;
            // 
            // colPlatform
            // 
            this.colPlatform.HeaderText = "投放平台";
            this.colPlatform.Name = "colPlatform";
            this.colPlatform.Width = 120;
            // 
            // colDetail
            // 
            this.colDetail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDetail.HeaderText = "推广地域";
            this.colDetail.Name = "colDetail";
            // 
            // lblTip
            // 
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(12, 222);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(280, 16);
            this.lblTip.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 218);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EditPlatform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 253);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.grdPlatform);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPlatform";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "投放平台与地域";
            this.Load += new System.EventHandler(this.EditPlatform_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPlatform)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.DataGridView grdPlatform;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlatform;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetail;
        internal System.Windows.Forms.Label lblTip;
        internal System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
