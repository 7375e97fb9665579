/*
 * The progress of a background job of the main window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// 进度的最大值
        /// </summary>
        public int MaxValue { get; set; }

        /// <summary>
        /// 是否显示不确定进度
        /// </summary>
        public bool IsShowFuzzy { get; set; }

        public ProgressForm()
        {
            InitializeComponent();
            // 只有导入账户（999）时主窗口才关掉它
            IsShowFuzzy = true;
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {
            progressBar1.Maximum = Math.Max(MaxValue, 1);
            lblMsg.Text = "正在处理，请稍候……";
        }

        /// <summary>
        /// 后台任务报告的是已处理的行数
        /// </summary>
        public void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int value = Math.Max(0, Math.Min(e.ProgressPercentage, progressBar1.Maximum));
            progressBar1.Value = value;
            if (IsShowFuzzy)
            {
                lblMsg.Text = "已完成" + (value * 100 / progressBar1.Maximum) + "%";
            }
            else
            {
                lblMsg.Text = "已完成" + value + "/" + MaxValue;
            }
        }

        public void OnProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Close();
        }
    }
}
