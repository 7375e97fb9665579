/*
 * The report window's state and the members its designer code and pieces call: the output folder,
 * the report title, the close and busy flags, the request header value and base address, the
 * refresh interval, the radio, cancel, timer and load handlers, and the loading and end-of-query
 * steps.
 */
using System;
using System.Windows.Forms;
using log4net;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class ReportManage : Form
    {
        private ILog log;

        /// <summary>
        /// 报表文件保存的文件夹。
        /// </summary>
        private string databasePath;

        /// <summary>
        /// 报表标题（日报_/月报_/报表_ 加起止日期）。
        /// </summary>
        private string reportTitle;

        /// <summary>
        /// 为 true 时关闭窗口不再询问。
        /// </summary>
        private bool isReallyClose;

        /// <summary>
        /// 为 true 时导出后不打开文件。
        /// </summary>
        private bool isBusy;

        /// <summary>
        /// 报表请求的请求头值。
        /// </summary>
        private string ExportPath;

        /// <summary>
        /// 报表请求地址末尾的令牌（与 Cookie 一同保存）。
        /// </summary>
        private string BaseUrl;

        /// <summary>
        /// timer3 的间隔（毫秒）。
        /// </summary>
        private int refreshInterval = 100;

        /// <summary>
        /// 查询时盖在窗口上的遮罩层。
        /// </summary>
        private OpaquePanel loadingLayer;

        /// <summary>
        /// 查询前的窗口标题。
        /// </summary>
        private string idleText;

        public ReportManage()
        {
            log = LogManager.GetLogger(typeof(ReportManage));
            InitializeComponent();
        }


        private void ReportManage_Load(object sender, EventArgs e)
        {
            idleText = Text;
            databasePath = Application.StartupPath + "\\报表";
            LoadCampaignList();
            periodCombo.SelectedIndex = 0;
            UpdateControls();
            ExportPath = new AchieveXml().GetCookie(Constants.TBUserName, Constants.TBPassword, ref BaseUrl);
        }

        private void dailyOption_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void monthlyOption_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void rangeRadio_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查询开始后执行一次：月报按类目逐个计划下载，其余下载汇总和明细。
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Stop();
            try
            {
                if (monthlyOption.Checked)
                {
                    ResetCampaigns();
                }
                else
                {
                    ReloadReports();
                }
            }
            catch (Exception ex)
            {
                log.Error("下载报表出错" + ex);
                HideLoading();
                MessageBox.Show(this, "下载报表出错，请稍后再试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 显示遮罩层。
        /// </summary>
        private void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            if (loadingLayer == null)
            {
                loadingLayer = new OpaquePanel(alpha, showLoadingImage);
                loadingLayer.Dock = DockStyle.Fill;
                control.Controls.Add(loadingLayer);
            }
            loadingLayer.BringToFront();
            loadingLayer.Visible = true;
            contentPanel.Enabled = false;
        }

        /// <summary>
        /// 报表请求提前结束时隐藏遮罩层。
        /// </summary>
        private void HideLoading()
        {
            timer1.Stop();
            timer3.Stop();
            if (loadingLayer != null)
            {
                loadingLayer.Visible = false;
            }
            contentPanel.Enabled = true;
            okButton.Enabled = true;
            Text = idleText;
        }

        /// <summary>
        /// 下载报表提前结束时收尾。
        /// </summary>
        private void EndReportQuery()
        {
            HideLoading();
            MessageBox.Show(this, "没有查询到报表，请稍后再试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 没有报表数据时提示。
        /// </summary>
        private void NotifyNoData()
        {
            MessageBox.Show(this, "所选时间内没有报表数据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 导出结束后收尾；用户取消或未写出文件时为 false。
        /// </summary>
        private void FinishExport(bool exported)
        {
            HideLoading();
            if (exported && !includeCheckBox.Checked)
            {
                MessageBox.Show(this, "报表已导出到 " + databasePath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
