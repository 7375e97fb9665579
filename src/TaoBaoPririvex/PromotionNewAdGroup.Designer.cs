using System;
using System.Windows.Forms;
using Common.Controls;
namespace TaoBaoPririvex
{
	/// <Summary>
	/// 新建推广计划表格查看界面
	/// </Summary>
	public partial class PromotionNewAdGroup : Form
	{
		
		/// <summary>
		/// 设计器支持所需的方法。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolbarPanel = new System.Windows.Forms.Panel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.drpCampaigns = new System.Windows.Forms.ComboBox();
			this.searchBox = new System.Windows.Forms.TextBox();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
			this.grdAllItems = new Common.Controls.PririVexGridView();
			this.Checktype = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ImageData = new System.Windows.Forms.DataGridViewImageColumn();
			this.contextmenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.imagelist1 = new System.Windows.Forms.ImageList(this.components);
			this.statusLabel = new System.Windows.Forms.Label();
			this.infoLabel = new System.Windows.Forms.Label();
			this.countLabel = new System.Windows.Forms.Label();
			this.errorLabel = new System.Windows.Forms.Label();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.toolbarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAllItems)).BeginInit();
			this.SuspendLayout();
			// 
			// toolbarPanel
			// 
			this.toolbarPanel.Controls.Add(this.titleLabel);
			this.toolbarPanel.Controls.Add(this.drpCampaigns);
			this.toolbarPanel.Controls.Add(this.searchBox);
			this.toolbarPanel.Controls.Add(this.btnRefresh);
			this.toolbarPanel.Controls.Add(this.autoStartCheckBox);
			this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
			this.toolbarPanel.Name = "toolbarPanel";
			this.toolbarPanel.Size = new System.Drawing.Size(784, 36);
			this.toolbarPanel.TabIndex = 0;
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(12, 12);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(59, 12);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "推广计划:";
			// 
			// drpCampaigns
			// 
			this.drpCampaigns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.drpCampaigns.FormattingEnabled = true;
			this.drpCampaigns.Location = new System.Drawing.Point(77, 8);
			this.drpCampaigns.Name = "drpCampaigns";
			this.drpCampaigns.Size = new System.Drawing.Size(200, 20);
			this.drpCampaigns.TabIndex = 1;
			// 
			// searchBox
			// 
			this.searchBox.ForeColor = System.Drawing.Color.Gray;
			this.searchBox.Location = new System.Drawing.Point(295, 8);
			this.searchBox.Name = "searchBox";
			this.searchBox.Size = new System.Drawing.Size(200, 21);
			this.searchBox.TabIndex = 2;
			this.searchBox.Tag = "输入宝贝名称查找";
			this.searchBox.Text = "输入宝贝名称查找";
			this.searchBox.TextChanged += new System.EventHandler(this.OnSearchBoxChanged);
			this.searchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
			this.searchBox.Leave += new System.EventHandler(this.OnSearchBoxLeave);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(501, 7);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 3;
			this.btnRefresh.Text = "刷 新";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.OnRefreshClick);
			// 
			// autoStartCheckBox
			// 
			this.autoStartCheckBox.AutoSize = true;
			this.autoStartCheckBox.Location = new System.Drawing.Point(590, 11);
			this.autoStartCheckBox.Name = "autoStartCheckBox";
			this.autoStartCheckBox.Size = new System.Drawing.Size(96, 16);
			this.autoStartCheckBox.TabIndex = 4;
			this.autoStartCheckBox.Text = "打开时不加载";
			this.autoStartCheckBox.UseVisualStyleBackColor = true;
			// 
			// grdAllItems
			// 
			this.grdAllItems.AllowUserToAddRows = false;
			this.grdAllItems.AllowUserToDeleteRows = false;
			this.grdAllItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdAllItems.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grdAllItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checktype,
            this.ImageData});
			this.grdAllItems.Location = new System.Drawing.Point(12, 42);
			this.grdAllItems.Name = "grdAllItems";
			this.grdAllItems.RowTemplate.Height = 40;
			this.grdAllItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdAllItems.Size = new System.Drawing.Size(760, 440);
			this.grdAllItems.TabIndex = 1;
			this.grdAllItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnGridCellFormatting);
			this.grdAllItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseClick);
			this.grdAllItems.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseDown);
			this.grdAllItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown);
			this.grdAllItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnGridScroll);
			// 
			// Checktype
			// 
			this.Checktype.DataPropertyName = "Checktype";
			this.Checktype.FalseValue = "0";
			this.Checktype.HeaderText = "";
			this.Checktype.Name = "Checktype";
			this.Checktype.TrueValue = "1";
			this.Checktype.Width = 30;
			// 
			// ImageData
			// 
			this.ImageData.DataPropertyName = "ImageData";
			this.ImageData.HeaderText = "图片";
			this.ImageData.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.ImageData.Name = "ImageData";
			this.ImageData.ReadOnly = true;
			this.ImageData.Width = 40;
			// 
			// contextmenu1
			// 
			this.contextmenu1.Name = "contextmenu1";
			this.contextmenu1.Size = new System.Drawing.Size(61, 4);
			this.contextmenu1.Opened += new System.EventHandler(this.OnContextMenuShow);
			this.contextmenu1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnContextMenuItemClicked);
			// 
			// imagelist1
			// 
			this.imagelist1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imagelist1.ImageSize = new System.Drawing.Size(16, 16);
			this.imagelist1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// statusLabel
			// 
			this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.statusLabel.AutoSize = true;
			this.statusLabel.Location = new System.Drawing.Point(12, 495);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(0, 12);
			this.statusLabel.TabIndex = 2;
			// 
			// infoLabel
			// 
			this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.infoLabel.AutoSize = true;
			this.infoLabel.Location = new System.Drawing.Point(200, 495);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(0, 12);
			this.infoLabel.TabIndex = 3;
			// 
			// countLabel
			// 
			this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.countLabel.AutoSize = true;
			this.countLabel.Location = new System.Drawing.Point(330, 495);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(0, 12);
			this.countLabel.TabIndex = 4;
			// 
			// errorLabel
			// 
			this.errorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.errorLabel.AutoSize = true;
			this.errorLabel.ForeColor = System.Drawing.Color.Red;
			this.errorLabel.Location = new System.Drawing.Point(12, 515);
			this.errorLabel.Name = "errorLabel";
			this.errorLabel.Size = new System.Drawing.Size(0, 12);
			this.errorLabel.TabIndex = 5;
			this.errorLabel.Visible = false;
			// 
			// btnSubmit
			// 
			this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSubmit.Location = new System.Drawing.Point(535, 490);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(75, 23);
			this.btnSubmit.TabIndex = 6;
			this.btnSubmit.Text = "下一步";
			this.btnSubmit.UseVisualStyleBackColor = true;
			this.btnSubmit.Click += new System.EventHandler(this.BuildAdGroupDataTable);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(616, 490);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "重新加载";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.ResetItemList);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(697, 490);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "关 闭";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.OnTimerTick);
			// 
			// PromotionNewAdGroup
			// 
			this.ClientSize = new System.Drawing.Size(784, 531);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.errorLabel);
			this.Controls.Add(this.countLabel);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.grdAllItems);
			this.Controls.Add(this.toolbarPanel);
			this.Name = "PromotionNewAdGroup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "新建推广组";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PromotionNewAdGroupFormClosed);
			this.Load += new System.EventHandler(this.ResetItemList);
			this.Load += new System.EventHandler(this.OnFormLoad2);
			this.Shown += new System.EventHandler(this.OnFormShown);
			this.toolbarPanel.ResumeLayout(false);
			this.toolbarPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAllItems)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 复选功能全选
		/// </summary>
		void XCheckboxHeaderCellMouseClick(object sender, DataGridViewCheckboxHeaderEventArgs e) 
		{    
			if (e.CheckedState)
			{
				foreach (DataGridViewRow dgvr in grdAllItems.Rows) 
				{
					dgvr.Cells[0].Value = true; 
				}
			}
			else
			{
				foreach (DataGridViewRow dgvr in grdAllItems.Rows) 
				{
					dgvr.Cells[0].Value = false;  
				}				
			}  
		}
		
		/// <summary>
		/// 全局屏蔽鼠标右键菜单     V2.0.6
		/// </summary>
		void OnGridScroll(object sender, EventArgs e)
		{
			this.contextmenu1.Visible = false;
		}
		
		/// <summary>
		/// 清理内存     V2.0.6
		/// </summary>
		void PromotionNewAdGroupFormClosed(object sender, FormClosedEventArgs e)
		{
			MainForm frmMain=(MainForm)this.Owner;
			frmMain.WindowsMinimized(true);
			frmMain.WindowsMinimized(false);
		}
		
		void ForwardToOwner(int first, int second)
		{
			ForwardToWindow(first, second, this.Owner.Handle);
		}
	}
}
