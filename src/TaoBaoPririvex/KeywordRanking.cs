using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using Common.Controls;
using App.Security;

namespace TaoBaoPririvex {
public partial class KeywordRanking : Form {
private IContainer componentContainer;
/// <summary>
/// False while the overlay from ShowOpaqueLayer is up, true again after HideOpaqueLayer.
/// </summary>
public bool CanBeInputWords;
private ImageList image1;
private Font boldFont;
private Button searchButton;
private ToolStripMenuItem SearchMenuItem;
private Button actionButton;
private ArrayList keywordList;
private Timer timer4;
private ToolStripMenuItem showMenuItem;
private bool hasEdits;
private string currentKeyword;
private string currentUrl;
private ArrayList PendingKeywordIds;
private Hashtable KeywordIndex;
private int loadStage;
private int navigationState;
private Font cellFont;
/// <summary>
/// Cell value captured before an edit, used to detect and roll back changes.
/// </summary>
private string selectedKeyword;
private Button refreshButton;
private ILog logger;
private ArrayList KeywordRows;
private int batchSize;
private int maxRecords;
private ToolStripMenuItem sortMenuItem;
private Panel overlayPanel;
private int refreshInterval;
private ContextMenuStrip contextmenu2;
private bool autoRefresh;
private Button ExportButton;
private OpaquePanel opaqueLayer;
private ToolStripMenuItem columnMenuItem;
private int retryCount;
private ToolStripMenuItem copyMenuItem;
private Timer timer1;
private SaveFileDialog save1;
private CheckBox FilterCheckBox;
private Font strikeoutFont;
private ArrayList KeywordList;
private int RankPosition;
private ContextMenuStrip contextmenu1;
/// <summary>
/// Used as a set of every keyword UpdateGrd has received; the values are always empty strings.
/// </summary>
private Hashtable KeywordCache;
private ArrayList columnList;
private Timer timer3;
private PririVexGridView resultGrid;
private PririVexSearchTextBox SearchBox;
private Label statusLabel;
private Timer timer2;
private string pendingKeyword;
private Button closeButton;
private DataGridViewImageColumn keywordImageColumn;
private IContainer components;
private WebBrowser browser;

public KeywordRanking() {
componentContainer = null;
this.CanBeInputWords = true;
boldFont = new Font("Arial", 9, FontStyle.Bold);
keywordList = new ArrayList();
currentKeyword = string.Empty;
currentUrl = string.Empty;
PendingKeywordIds = new ArrayList();
KeywordIndex = new Hashtable();
cellFont = new Font("宋体", 9);
selectedKeyword = string.Empty;
this.logger = LogManager.GetLogger("数据报错");
KeywordRows = new ArrayList();
this.batchSize = 200;
this.maxRecords = 100000;
this.refreshInterval = 500;
strikeoutFont = new Font("宋体", 9, FontStyle.Strikeout);
KeywordList = new ArrayList();
KeywordCache = new Hashtable();
columnList = new ArrayList();

this.Font = new Font(StringDecryptor.DecryptString2(16), 9f);
this.InitializeComponent();

// ToolStripManager.Renderer is static, so this renderer applies to every tool strip in the
// application, not just this form.
ToolStripManager.Renderer = new PririVexToolStripRenderer();
}

protected override void Dispose(bool disposing) {
if (!(this.components == null) && disposing) {
this.components.Dispose();
}
base.Dispose(disposing);
}

protected void HideOpaqueLayer() {
    CanBeInputWords = true;
    this.overlayPanel.Visible = true;
    if (this.opaqueLayer == null) {
        return;
    }
    this.opaqueLayer.Visible = false;
    this.opaqueLayer.Enabled = false;
}

/// <summary>
/// Its DoWorkEventArgs signature fits a BackgroundWorker DoWork handler; RankPosition is reset to 0
/// before the rows are collected so each run starts from the top.
/// </summary>
public void RunRanking(object sender, DoWorkEventArgs e) {
    this.RankPosition = 0;
    this.CollectGridRows(this.navigationState);
    this.RunKeywordSearch();
}

protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage) {
    CanBeInputWords = false;
    this.overlayPanel.Visible = false;
    // The panel is created once, on the first call, inside whichever control is passed then; later
    // calls reuse it and ignore their control, alpha and showLoadingImage arguments.
    if (this.opaqueLayer == null) {
        this.opaqueLayer = new OpaquePanel(alpha, showLoadingImage);
        this.opaqueLayer.BackColor = Color.FromArgb(250, 249, 232);
        control.Controls.Add(this.opaqueLayer);
        this.opaqueLayer.Dock = DockStyle.Fill;
        // Keeps the overlay above sibling controls added after it.
        this.opaqueLayer.BringToFront();
    }
    this.opaqueLayer.Visible = true;
    this.opaqueLayer.Enabled = true;
}

public void UpdateGrd(string value) {
    Hashtable dic = KeywordCache;
    KeywordList = new ArrayList();
    string[] rows = value.Split(new char[] {'\u00FF'});
    for (int i = 0; i < rows.Length - 1; ++i) {
        //在列表里
        if (dic.ContainsKey(rows[i])) {
            continue;
        }
        // dic is the same table as KeywordCache, so a keyword repeated within one call is also
        // skipped after its first add.
        KeywordCache.Add(rows[i], "");
        KeywordList.Add(rows[i]);
    }
    // KeywordList was replaced above, so it holds only keywords new to this call; with none, the
    // grid is left alone.
    if (KeywordList.Count <= 0) {
        return;
    }
    RefreshKeywordGrid();
}

#region 计时器
private void OnTimer4Tick(object sender, EventArgs e)
{
    timer4.Interval = 100;
    timer4.Stop();
}
private void OnTimer1Tick(object sender, EventArgs e)
{
    timer1.Start();
    if (autoRefresh) {
        return;
    }
    OnBrowserDocumentCompleted(null, null);
}
private void OnRefreshClick(object sender, EventArgs e) {
    this.RefreshRanking();
}
/// <summary>
/// Stops the timer that fired, so this runs once per start.
/// </summary>
private void OnStopTimerTick(object sender, EventArgs e) {
    ((Timer)sender).Stop();
    InitializeKeywordLists();
}
#endregion

private bool ValidateKeyword(string text) {
    text = text.Replace(StringDecryptor.DecryptString2(20), "");
    Match match = new Regex(StringDecryptor.DecryptString2(24)).Match(text.Trim());
    // The empty check runs after the removal on the line above, so text made only of that removed
    // string also counts as empty.
    if (string.IsNullOrEmpty(text.Trim())) {
        MessageBox.Show(this, StringDecryptor.DecryptString2(28), StringDecryptor.DecryptString2(32), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
    }
    // Besides the pattern, at most one '.' is allowed: for "1.2.3" IndexOf gives 1 and LastIndexOf
    // gives 3, so it is rejected.
    if (!(match.Success && text.IndexOf('.') == text.LastIndexOf('.'))) {
        MessageBox.Show(this, StringDecryptor.DecryptString2(36), StringDecryptor.DecryptString2(40), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
    }
    decimal price = decimal.Parse(text);
    // A value whose formatted form equals this string is rejected without a message.
    if (price.ToString(StringDecryptor.DecryptString2(44)) == StringDecryptor.DecryptString2(48)) {
        return false;
    }
    return true;
}

private void OnResultGridCellEndEdit(object sender, DataGridViewCellEventArgs e) {
    DataGridViewRow dgvr = ((DataGridView)this.resultGrid).Rows[e.RowIndex];
    object keyword = dgvr.Cells[e.ColumnIndex].Value;
    // Work happens only when the trimmed cell value differs from the value captured at edit start.
    if (keyword.ToString().Trim() == selectedKeyword) {
        return;
    }
    if (!ValidateKeyword(keyword.ToString())) {
        // An invalid entry restores the value recorded before the edit.
        dgvr.Cells[e.ColumnIndex].Value = selectedKeyword;
        return;
    }
    float price = ParseRankValue(keyword.ToString(), true);
    dgvr.Cells[e.ColumnIndex].Value = price.ToString();
    string keywordId = dgvr.Cells[StringDecryptor.DecryptString2(52)].Value.ToString();
    DataTable table = new Keywords().GetKeywordInfoFrombl(StringDecryptor.DecryptString2(56), keywordId, StringDecryptor.DecryptString2(60));
    // Expects the lookup to return at least one row for this keyword id.
    float storedPrice = ParseRankValue(table.Rows[0][StringDecryptor.DecryptString2(64)].ToString(), true);
    // A price equal to the stored one gets one status and no highlight; a different price gets the
    // other status and a highlight. hasEdits is set true either way.
    if (price == storedPrice) {
        new Keywords().UpdateKeywordLocalStatusAndPrice(StringDecryptor.DecryptString2(80), price.ToString(), keywordId);
        dgvr.Cells[StringDecryptor.DecryptString2(84)].Value = StringDecryptor.DecryptString2(88);
        this.HighlightRow(dgvr, false);
    }
    else {
        new Keywords().UpdateKeywordLocalStatusAndPrice(StringDecryptor.DecryptString2(68), price.ToString(), keywordId);
        dgvr.Cells[StringDecryptor.DecryptString2(72)].Value = StringDecryptor.DecryptString2(76);
        this.HighlightRow(dgvr, true);
    }
    hasEdits = true;
}

private void OnResultGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {
    selectedKeyword = this.resultGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
}

private void OnColumnMenuItemClicked(object sender, ToolStripItemClickedEventArgs e) {
    // ImageIndex 4 marks a shown column; clicking any other item shows its column and marks it.
    if (e.ClickedItem.ImageIndex != 4) {
        ((DataGridView)this.resultGrid).Columns[e.ClickedItem.Text].Visible = true;
        e.ClickedItem.ImageIndex = 4;
        return;
    }
    // Counts shown columns as all items minus those marked -1: with 5 items and 3 hidden,
    // shownCount is 2, so one more can be hidden, leaving one.
    int shownCount = this.contextmenu2.Items.Count;
    for (int i = 0; i < this.contextmenu2.Items.Count; i++) {
        if (this.contextmenu2.Items[i].ImageIndex == -1) {
            shownCount--;
        }
    }
    if (shownCount >= 2) {
        this.resultGrid.Columns[e.ClickedItem.Text].Visible = false;
        this.AutoSizeColumns(this.resultGrid);
        e.ClickedItem.ImageIndex = -1;
        return;
    }
    MessageBox.Show(this.contextmenu2, StringDecryptor.DecryptString2(92), StringDecryptor.DecryptString2(96), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    // With only one column shown the hide is refused, and the menu is kept open after the warning.
    this.contextmenu2.AutoClose = false;
}
}
}
