namespace TaoBaoPririvex
{
    partial class Public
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
            this.lblNode = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNode
            // 
            this.lblNode.Location = new System.Drawing.Point(12, 15);
            this.lblNode.Name = "lblNode";
            this.lblNode.Size = new System.Drawing.Size(296, 40);
            this.lblNode.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(233, 62);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Public
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 97);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblNode);
            this.MaximizeBox = false;
            this.Name = "Public";
            this.Text = "发布";
            this.Load += new System.EventHandler(this.Public_Load);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label lblNode;
        private System.Windows.Forms.Button btnClose;
    }
}
