/*
 * The report window's state and the members its designer code and pieces call: the output folder,
 * the report title, the close and busy flags, the request header value and base address, the
 * refresh interval, the radio, cancel, timer and load handlers, and the loading and end-of-query
 * steps.
 */
using System;
using System.Windows.Forms;
using log4net;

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
        /// 报表请求地址中的基础地址。
        /// </summary>
        private string BaseUrl;

        /// <summary>
        /// timer3 的间隔（毫秒）。
        /// </summary>
        private int refreshInterval;

        private void ReportManage_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dailyOption_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void monthlyOption_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void rangeRadio_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 显示遮罩层。
        /// </summary>
        private void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 报表请求提前结束时隐藏遮罩层。
        /// </summary>
        private void HideLoading()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 下载报表提前结束时收尾。
        /// </summary>
        private void EndReportQuery()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 没有报表数据时提示。
        /// </summary>
        private void NotifyNoData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 导出结束后收尾；用户取消时为 false。
        /// </summary>
        private void FinishExport(bool exported)
        {
            throw new NotImplementedException();
        }
    }
}
