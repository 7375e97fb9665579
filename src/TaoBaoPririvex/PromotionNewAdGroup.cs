/*
 * Holds the fields of a Windows Forms dialog: a campaign combo box and item grid, buttons, labels,
 * a search box, two timers, a loading overlay, a context menu, a web client and browser, and retry
 * and load flags. The constructor gives both campaign identifiers empty-string defaults before it
 * calls a setup method.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 新增推广组
    /// </summary>
    public partial class PromotionNewAdGroup : Form
    {
        private IContainer designContainer;
        /// <summary>
        /// Public, so the caller can set which campaign the dialog works on; it starts as an empty
        /// string rather than null.
        /// </summary>
        public string campaignId;
        public object cName;
        public ComboBox drpCampaigns;
        public PririVexGridView grdAllItems;
        /// <summary>
        /// Kept apart from campaignId and also starts empty.
        /// </summary>
        public string LocalCampaignId;
        private ImageList imagelist1;
        private Button btnCancel;
        private int timerIntervalMs;
        private bool hasLoaded;
        private Image loadingImage;
        private Label titleLabel;
        private Label statusLabel;
        private string lastCampaignId;
        private string campaignToken;
        private Button btnRefresh;
        private ILog logger;
        private Thread workerThread;
        private int retryCount;
        private ContextMenuStrip contextmenu1;
        private OpaquePanel loadingOverlay;
        private Label infoLabel;
        private Label countLabel;
        private TextBox searchBox;
        private System.Windows.Forms.Timer timer1;
        private CheckBox autoStartCheckBox;
        private WebClient webClient;
        private ArrayList campaignItems;
        private System.Windows.Forms.Timer timer2;
        private Panel toolbarPanel;
        private Button btnSave;
        private bool closeConfirmed;
        private Button btnSubmit;
        private string cookie;
        private WebBrowser browser;
        private IContainer components;
        private DataGridViewCheckBoxColumn Checktype;
        private DataGridViewImageColumn ImageData;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label errorLabel;

        public PromotionNewAdGroup()
        {
            designContainer = null;

            campaignId = string.Empty;
            LocalCampaignId = string.Empty;
            logger = LogManager.GetLogger(typeof(PromotionNewAdGroup));
            webClient = new WebClient();
            campaignItems = new ArrayList();
            // 没有图片的宝贝显示的图片不在文件中，用同样大小的空白图片代替
            loadingImage = new Bitmap(16, 16);

            // Called last, so it sees both identifiers already set to empty strings.
            InitializeComponent();
        }
    }
}
