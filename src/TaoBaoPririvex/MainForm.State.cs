/*
 * The main window's state and the small members its pieces call: the constructor, the form state
 * the handlers share, the one-call helpers (such as IsNetworkAvailable or GetByteLength, each the
 * single call its call sites imply), the start-up steps (the databases, the column
 * settings, the current account), the members other windows call on the main window, and the
 * missing steps of the main window's jobs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using App.Security;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        #region 状态

        private Util util = new Util();
        /// <summary>
        /// timer4的状态：0启动，1刷新树和列表，2只刷新列表
        /// </summary>
        private int SearchState;
        private int SearchTimerInterval = 100;
        private int refreshIntervalMs = 600000;
        private int refreshCount;
        /// <summary>
        /// 超过这个数目的选中行分批处理
        /// </summary>
        private int MinSelectionCount = 1000;
        private int LastProgressIndex;
        private int currentPage;
        private int isGoTo;
        private int dataType;
        private bool isLocked = true;
        private bool isLook;
        private bool isLoading;
        private bool isRefreshing;
        private bool isPlanEditing;
        private bool downLoad;
        private bool fastUpdate;
        private bool joinUserExperience;
        public bool closeAuto;
        private string StatusText = string.Empty;
        private string LastUpdateStamp = string.Empty;
        /// <summary>
        /// 首字符标明复制的是什么；"0"为没有复制
        /// </summary>
        private string myClipboard = "0";
        private string oldIndex = string.Empty;
        private string lastSelectedTag = string.Empty;
        private string addMark = string.Empty;
        public string userid = string.Empty;
        public string keywordColumn = string.Empty;
        public string creativeColumn = string.Empty;
        public string adgroupColumn = string.Empty;
        private DataTable dtForCopyAndCut = new DataTable();
        private Font DefaultCellFont = new Font("宋体", 9F);
        /// <summary>
        /// 表格第一列的状态图标：未改动、删除、修改、上传
        /// </summary>
        private Image DefaultIcon = new Bitmap(16, 16);
        private Image DeleteIcon = new Bitmap(16, 16);
        private Image EditIcon = new Bitmap(16, 16);
        private Image UploadIcon = new Bitmap(16, 16);
        private Image SelectionTag = new Bitmap(16, 16);

        #endregion

        #region 启动

        /// <summary>
        /// 系统数据库和当前账户的数据库不存在时按结构脚本创建
        /// </summary>
        private void InitializeUserDatabase()
        {
            DataBaseAndTable tables = new DataBaseAndTable();
            tables.CreateDataBase("DB/system.db");
            if (GetLoginAccount() != "")
            {
                Config.DBName = GetLoginAccount();
                tables.CreateDataBase(Application.StartupPath + "/DB/" + Config.DBName + ".db");
            }
        }

        /// <summary>
        /// 读出保存的各表格列设置
        /// </summary>
        private void LoadColumnSettings()
        {
            // 读关闭时SaveConfigOnClose写入的同一文件和节点
            string configPath = Application.StartupPath + StringDecryptor.DecryptString2(31928);
            if (!File.Exists(configPath))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(configPath);
            keywordColumn = ReadSetting(doc.DocumentElement[StringDecryptor.DecryptString2(31956)]);
            creativeColumn = ReadSetting(doc.DocumentElement[StringDecryptor.DecryptString2(31960)]);
            adgroupColumn = ReadSetting(doc.DocumentElement[StringDecryptor.DecryptString2(31964)]);
            campaignColumn = ReadSetting(doc.SelectSingleNode(StringDecryptor.DecryptString2(31968)));
        }

        private static string ReadSetting(XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>
        /// 当前平台账户
        /// </summary>
        private string GetLoginAccount()
        {
            return Config.LoadName;
        }

        private string GetLoginUser()
        {
            return Config.UName;
        }

        private string GetLoginToken()
        {
            string token = string.Empty;
            new AchieveXml().GetCookie(GetLoginUser(), GetLoginAccount(), ref token);
            return token;
        }

        private string GetRegisterCode()
        {
            return Hardware.username;
        }

        private bool CheckLoadPassword()
        {
            // 没有选定并登录的直通车账户时提示先登录
            if (GetLoginAccount() == "")
            {
                MessageBox.Show(this, "请先在直通车账户管理中登录账户。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void CheckInstallationOnLoad(object sender, EventArgs e)
        {
            InitializeUserDatabase();
            InitListData(null);
        }

        private string GetConfiguredDataType()
        {
            return combo_关键词_筛选.SelectedIndex < 0 ? string.Empty : combo_关键词_筛选.SelectedIndex.ToString();
        }

        private string ResolvePathPart(string part)
        {
            return Strings.Md5Encrypt(part);
        }

        #endregion

        #region 其他窗口调用

        public bool CheckLogin()
        {
            return CheckLoadPassword();
        }

        public string GetPage()
        {
            return GetLoginAccount();
        }

        public bool isInit()
        {
            return GetLoginAccount() != "" && treeView1.Nodes.Count > 0;
        }

        public void ShowStatus(string text)
        {
            StatusLabel.Text = text;
        }

        public void SetStatusText(string text)
        {
            statusLabel.Text = text;
        }

        public void RefreshAdGroupKeywords(string adGroupId)
        {
            SelectTreeNodeByName(adGroupId);
            InitListData(null);
        }

        public void ReloadKeywords()
        {
            InitListData(null);
        }

        public void WindowsMinimized(bool minimized)
        {
            WindowState = minimized ? FormWindowState.Minimized : FormWindowState.Maximized;
        }

        #endregion

        #region 主窗口的工作

        private void BindDrpLookUp()
        {
            // 四个固定项，其后为保存的搜索条件
            drpLookUp.Items.Clear();
            drpLookUp.Items.AddRange(new object[] { SearchConstantHelper.Search, SearchConstantHelper.AllMyGoods, SearchConstantHelper.AllAdGroup, SearchConstantHelper.AllCreative });
            foreach (DataRow row in new AdSearchs().GetSearchByDynic("").Rows)
            {
                drpLookUp.Items.Add(row["name"].ToString());
            }
        }

        private void ChangeIndex()
        {
            // 固定项不带附加条件
            creativeFilter = string.Empty;
            oldIndex = drpLookUp.Text;
        }

        private void ChoosePlan(TreeGridNode root, TextBox limit)
        {
            // 选中的是计划节点时显示它的日限额
            limit.Text = string.Empty;
            if (treeView1.SelectedRows.Count != 1)
            {
                return;
            }
            TreeGridNode node = (TreeGridNode)treeView1.SelectedRows[0];
            if (node.Parent != root || node.Tag == null)
            {
                return;
            }
            DataTable campaign = new Campaigns().GetCampaignInfoFrombl(node.Tag.ToString(), "campaignBudget");
            if (campaign.Rows.Count > 0)
            {
                limit.Text = campaign.Rows[0][0].ToString();
            }
        }

        private void LoadTreeNodeDetails(TreeGridNode node)
        {
            // 展开节点，列表随之刷新；选中的节点不变
            if (node.Index < 0)
            {
                return;
            }
            node.Expand();
            InitListData(null);
        }

        private void LoadSelectedGoodsIntoEditor(object sender, EventArgs e)
        {
            if (grdMyGoods.SelectedRows.Count != 1)
            {
                txt_bady_price.Text = string.Empty;
                return;
            }
            DataGridViewRow row = grdMyGoods.SelectedRows[0];
            txt_bady_price.Text = Convert.ToString(row.Cells["adgroupCpc"].Value);
            combobox_bady_struts.SelectedItem = Convert.ToString(row.Cells["adgroupStatus"].Value);
        }

        private void RestoreMyGoods()
        {
            // 选中的推广宝贝恢复为最后下载或发布时的出价
            ArrayList list = new ArrayList();
            foreach (DataGridViewRow row in grdMyGoods.SelectedRows)
            {
                list.Add(new SQLiteParameter("@id", row.Cells["adgroupID"].Value));
                list.Add("update tb_adgroup set Price = oldPrice, LocalStatus = 0 where AG_ID = @id and LocalStatus = 2");
            }
            new Keywords().DoTheSqlWithArrayList(list);
            InitListData(null);
        }

        private void SaveKeywordChanges(ArrayList changes, string kind)
        {
            new Keywords().DoTheSqlWithArrayList(changes);
        }

        private void ProcessChanges(ArrayList changes, string kind)
        {
            new Keywords().DoTheSqlWithArrayList(changes);
        }

        private void RefreshGoodsList()
        {
            InitListData(null);
        }

        private void BtnGetCost()
        {
            LoadCampaignInfo(null, null);
        }

        private string GetSearchInformation(string name)
        {
            return " and name = '" + Strings.InputText(name) + "'";
        }

        private void SaveLanguage(string language)
        {
            new AchieveXml().SetNodeValue("Language", language);
        }

        private string GetCurrentLanguage()
        {
            return Thread.CurrentThread.CurrentUICulture.Name;
        }

        private void ShowUserMessage(string text)
        {
            MessageBox.Show(this, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private string GetUserTemplate()
        {
            return "欢迎使用推广管理！";
        }

        private void HandleStatusLabel(Label label)
        {
            label.Visible = false;
        }

        private void ResetGrid(PririVexGridView grid)
        {
            grid.EndEdit();
        }

        private void ResetMenu(ContextMenuStrip menu)
        {
            menu.Close();
        }

        private void FocusGrid(PririVexGridView grid)
        {
            grid.Focus();
        }

        private Image GetCheckImage()
        {
            Bitmap check = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(check))
            {
                graphics.DrawLines(Pens.Black, new Point[] { new Point(3, 8), new Point(6, 11), new Point(12, 4) });
            }
            return check;
        }

        private object ConvertText(string text)
        {
            return Strings.InputText(text);
        }

        private string FormatValue(string text)
        {
            return Strings.InputText(text);
        }

        private object ConvertValue(object value)
        {
            return "\"" + value + "\"";
        }

        private void Execute(object command)
        {
            Process.Start(Convert.ToString(command));
        }

        private object EncodeText(object text)
        {
            return Convert.ToString(text).Trim();
        }

        private void SaveNetDate(string text)
        {
            new AchieveXml().SetNodeValue("NetDate", text);
        }

        #endregion

        /// <summary>
        /// 删除选中的关键词：没发布过的直接删掉，发布过的标记删除
        /// </summary>
        private void button_keyword_del_Click(object sender, EventArgs e)
        {
            grdKeyword.EndEdit();
            int count = grdKeyword.SelectedRows.Count;
            if (!button_keyword_del.Enabled || count == 0)
            {
                UpdateButtonStates();
                return;
            }
            SQLiteParameter[] keywordIds = new SQLiteParameter[count];
            SQLiteParameter[] groupIds = new SQLiteParameter[count];
            int i = 0;
            foreach (DataGridViewRow row in grdKeyword.SelectedRows)
            {
                keywordIds[i] = new SQLiteParameter("@keywordId", row.Cells["keywordID"].Value);
                groupIds[i] = new SQLiteParameter("@groupId", row.Cells["adgroupID"].Value);
                i++;
            }
            new Keywords().DelKeyword(groupIds, keywordIds, new SQLiteParameter[0], count, 0);
            InitListData(null);
        }

        /// <summary>
        /// 关键词排名查询
        /// </summary>
        private void SearchKeywordsRankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 排名窗口从userid读入选中关键词的本地ID，每个后跟'ÿ'
            userid = string.Empty;
            foreach (DataGridViewRow row in grdKeyword.SelectedRows)
            {
                userid += row.Cells[Resource.Keyword].Value + "\u00ff";
            }
            KeywordRanking ranking = new KeywordRanking();
            ranking.Owner = this;
            ranking.Show();
        }

        #region 一次调用的帮助方法

        private static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        private static object GetAppPath()
        {
            return Util.GetAppPath();
        }

        private static DateTime GetNow()
        {
            return DateTime.Now;
        }

        private static Encoding GetAsciiEncoding()
        {
            return Encoding.ASCII;
        }

        private static object DecodeBytes(Encoding encoding, byte[] bytes, int index, int count)
        {
            return encoding.GetString(bytes, index, count);
        }

        private static DateTime ParseDate(string text)
        {
            return Convert.ToDateTime(text);
        }

        /// <summary>
        /// 按字节计的长度，与Strings.bSubstring一样汉字等算2
        /// </summary>
        private static int GetByteLength(object text)
        {
            return ((string)text).Sum(c => c < 128 ? 1 : 2);
        }

        private static object ByteSubstring(object text, int length)
        {
            return Strings.bSubstring((string)text, length);
        }

        private static bool IsModified(TextBox box)
        {
            return box.Modified;
        }

        private static object GetWatermarkText(PririVexSearchTextBox box)
        {
            return box.WatermarkText;
        }

        private static object GetSearchBoxText(PririVexSearchTextBox box)
        {
            return box.Text;
        }

        private static void StartProcess(string fileName, string arguments)
        {
            Process.Start(fileName, arguments);
        }

        private static bool IsControlReady(Control control)
        {
            return control.IsHandleCreated;
        }

        private static bool IsVisible(Control control)
        {
            return control.Visible;
        }

        private static bool IsEnabled(Control control)
        {
            return control.Enabled;
        }

        private static object GetSelectedRows(DataGridView grid)
        {
            return grid.SelectedRows;
        }

        private static DataGridViewRowCollection GetTreeRows(TreeGridView tree)
        {
            return tree.Rows;
        }

        private static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        private static object GetRowAt(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        private static int GetCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        private static int GetRowIndex(DataGridViewCellEventArgs e)
        {
            return e.RowIndex;
        }

        private static int GetFormattingRowIndex(DataGridViewCellFormattingEventArgs e)
        {
            return e.RowIndex;
        }

        private static int GetColumnIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.ColumnIndex;
        }

        private static MouseButtons GetMouseButton(MouseEventArgs e)
        {
            return e.Button;
        }

        private static object GetTag(DataGridViewRow row)
        {
            return row.Tag;
        }

        private static TreeGridNode GetParentNode(TreeGridNode node)
        {
            return node.Parent;
        }

        private static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        private static object GetRowCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        private static DataGridViewCell GetCellAt(DataGridViewCellCollection cells, int index)
        {
            return cells[index];
        }

        private static DataGridViewCell GetCellByName(object cells, string name)
        {
            return ((DataGridViewCellCollection)cells)[name];
        }

        private static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        private static void SetCellText(DataGridViewCell cell, string text)
        {
            cell.Value = text;
        }

        private static void SetCellValue(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }

        private static DataGridViewColumnCollection GetColumns(DataGridView grid)
        {
            return grid.Columns;
        }

        private static DataGridViewColumn GetColumnAt(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }

        private static void SetColumnReadOnly(DataGridViewColumn column, bool readOnly)
        {
            column.ReadOnly = readOnly;
        }

        private static void SetGridReadOnly(DataGridView grid, bool readOnly)
        {
            grid.ReadOnly = readOnly;
        }

        private static object GetSelectedTab(TabControl tabs)
        {
            return tabs.SelectedTab;
        }

        private static void SelectTab(TabControl tabs, TabPage page)
        {
            tabs.SelectedTab = page;
        }

        private static void SetParentControl(Control control, Control parent)
        {
            control.Parent = parent;
        }

        private static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        private static void SetSelectedItem(ComboBox box, object item)
        {
            box.SelectedItem = item;
        }

        private static void SetSelectedIndex(ComboBox box, int index)
        {
            box.SelectedIndex = index;
        }

        private static object GetSelectedItem(ComboBox box)
        {
            return box.SelectedItem;
        }

        private static int GetSelectedIndex(ComboBox box)
        {
            return box.SelectedIndex;
        }

        private static void SetItemEnabled(ToolStripItem item, bool enabled)
        {
            item.Enabled = enabled;
        }

        private static void SetTimerInterval(System.Windows.Forms.Timer timer, int interval)
        {
            timer.Interval = interval;
        }

        private static void StartTimer(System.Windows.Forms.Timer timer)
        {
            timer.Start();
        }

        private static void SetBusy(Form form, bool busy)
        {
            form.UseWaitCursor = busy;
        }

        private static void SetOwner(Form form, Form owner)
        {
            form.Owner = owner;
        }

        private static void ShowForm(Form form)
        {
            form.ShowDialog();
        }

        private static void SetSearchBoxText(PririVexSearchTextBox box, string text)
        {
            box.Text = text;
        }

        private static void SetSearchBoxHint(PririVexSearchTextBox box, string hint)
        {
            box.WatermarkText = hint;
        }

        private static Thread GetCurrentThread()
        {
            return Thread.CurrentThread;
        }

        private static void SetUICulture(Thread thread, CultureInfo culture)
        {
            thread.CurrentUICulture = culture;
        }

        private static bool StringNotEquals(string text, string value)
        {
            return text != value;
        }

        private static bool TextMatches(string text, string value)
        {
            return text == value;
        }

        private static bool ListContains(ArrayList list, object item)
        {
            return list.Contains(item);
        }

        private static int GetLength(string text)
        {
            return text.Length;
        }

        private static int ParseNumber(string text)
        {
            return int.Parse(text);
        }

        private static object NormalizeText(string text)
        {
            return text.Trim();
        }

        private static object ConcatStrings(string first, object second)
        {
            return string.Concat(first, second);
        }

        private static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        private static string GetBasePath()
        {
            return Application.StartupPath;
        }

        private static string ReplaceToken(string text, string token, string value)
        {
            return text.Replace(token, value);
        }

        #endregion
    }
}
