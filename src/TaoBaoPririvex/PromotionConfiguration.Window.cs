/*
 * The controls, layout and fields of the ad-group configuration window, the delegate its progress
 * goes through, and the members that CreateAdGroups calls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.Controls;
using log4net;

namespace TaoBaoPririvex
{
    public partial class PromotionConfiguration
    {
        /// <summary>
        /// 在界面线程设置进度
        /// </summary>
        private delegate void SetProValue(int value);

        /// <summary>
        /// 要新建的推广组
        /// </summary>
        public PririVexGridView adgroupGridView;
        private ProgressBar progressBar;
        private Label lblMsg;
        private PictureBox pic;
        private RadioButton radioButton;
        private CheckBox checkBox;
        private Button actionButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private Label titleLabel;
        private IContainer components;
        private OpaquePanel loadingOverlay;

        private ILog logger = LogManager.GetLogger(typeof(PromotionConfiguration));
        /// <summary>
        /// 每个推广组的出价策略表，键是推广组
        /// </summary>
        private Hashtable adGroupTable = new Hashtable();
        private int adTotal;
        private int lastProgressValue;
        private string statusText;
        private string campaignName;
        private string campaignId;
        private string lastCellText;
        private bool isComplete;

        public PromotionConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 去掉窗口的关闭按钮，新建进行时不能关闭。
        /// </summary>
        private void DisableCloseButton(int handle)
        {
            ((Form)Control.FromHandle(new IntPtr(handle))).ControlBox = false;
        }

        protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            if (loadingOverlay == null)
            {
                loadingOverlay = new OpaquePanel(alpha, showLoadingImage);
                loadingOverlay.Dock = DockStyle.Fill;
                control.Controls.Add(loadingOverlay);
            }
            loadingOverlay.BringToFront();
            loadingOverlay.Visible = true;
        }

        protected void HideOpaqueLayer()
        {
            if (loadingOverlay != null)
            {
                loadingOverlay.Visible = false;
            }
        }

        /// <summary>
        /// 推广组已存入本地库：回到主窗口查看，关闭本窗口。
        /// </summary>
        private void OpenSearchWindow()
        {
            Owner.Owner.Activate();
            Close();
        }

        /// <summary>
        /// 登录后的新建：与本地新建相同，推广组存入本地库，由主窗口发布。
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            radioButton.Checked = false;
            CreateAdGroups(sender, e);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            radioButton.Checked = false;
            CreateAdGroups(sender, e);
        }

        /// <summary>
        /// 出价单元格只能输入数字和两位小数。
        /// </summary>
        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox textBox = e.Control as TextBox;
            if (textBox != null)
            {
                textBox.KeyPress -= OnPriceKeyPress;
                textBox.KeyPress += OnPriceKeyPress;
            }
        }

        private void OnPriceKeyPress(object sender, KeyPressEventArgs e)
        {
            FilterNumericKeyPress((TextBox)sender, e, true);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new System.Windows.Forms.Label();
            this.adgroupGridView = new Common.Controls.PririVexGridView();
            this.radioButton = new System.Windows.Forms.RadioButton();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.pic = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.actionButton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.adgroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(12, 9);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(161, 12);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "确认要新建的推广组和出价:";
            // 
            // adgroupGridView
            // 
            this.adgroupGridView.AllowUserToAddRows = false;
            this.adgroupGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.adgroupGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.adgroupGridView.Location = new System.Drawing.Point(12, 30);
            this.adgroupGridView.Name = "adgroupGridView";
            this.adgroupGridView.Size = new System.Drawing.Size(660, 330);
            this.adgroupGridView.TabIndex = 1;
            this.adgroupGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // radioButton
            // 
            this.radioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButton.AutoSize = true;
            this.radioButton.Location = new System.Drawing.Point(12, 372);
            this.radioButton.Name = "radioButton";
            this.radioButton.Size = new System.Drawing.Size(107, 16);
            this.radioButton.TabIndex = 2;
            this.radioButton.Text = "登录后再新建";
            this.radioButton.UseVisualStyleBackColor = true;
            // 
            // checkBox
            // 
            this.checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox.AutoSize = true;
            this.checkBox.Location = new System.Drawing.Point(130, 372);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(96, 16);
            this.checkBox.TabIndex = 3;
            this.checkBox.Text = "不显示进度";
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar.Location = new System.Drawing.Point(12, 398);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 16);
            this.progressBar.TabIndex = 4;
            this.progressBar.Visible = false;
            // 
            // pic
            // 
            this.pic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pic.Location = new System.Drawing.Point(318, 398);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(16, 16);
            this.pic.TabIndex = 5;
            this.pic.TabStop = false;
            this.pic.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(340, 400);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(77, 12);
            this.lblMsg.TabIndex = 6;
            this.lblMsg.Text = "正在新建推广组";
            this.lblMsg.Visible = false;
            // 
            // actionButton
            // 
            this.actionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.actionButton.Location = new System.Drawing.Point(597, 394);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(75, 23);
            this.actionButton.TabIndex = 7;
            this.actionButton.Text = "新 建";
            this.actionButton.UseVisualStyleBackColor = true;
            this.actionButton.Click += new System.EventHandler(this.CreateAdGroups);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // PromotionConfiguration
            // 
            this.ClientSize = new System.Drawing.Size(684, 426);
            this.Controls.Add(this.actionButton);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.radioButton);
            this.Controls.Add(this.adgroupGridView);
            this.Controls.Add(this.titleLabel);
            this.Name = "PromotionConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建推广组";
            ((System.ComponentModel.ISupportInitialize)(this.adgroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
