/*
 * The controls and fields of the ad-group configuration window, the delegate its progress goes
 * through, and the members that CreateAdGroups calls. Its layout and the steps after the ad groups
 * are stored are written in the issue of this window.
 */
using System;
using System.Collections;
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

        private void DisableCloseButton(int handle)
        {
            throw new NotImplementedException();
        }

        protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            throw new NotImplementedException();
        }

        protected void HideOpaqueLayer()
        {
            throw new NotImplementedException();
        }

        private void OpenSearchWindow()
        {
            throw new NotImplementedException();
        }
    }
}
