/*
 * Builds a keyword table from text input and fills each row with fetched search and click-price
 * figures, shown in a grid with a right-click menu. OnActionClick reads settings from the owning main
 * form and starts a worker thread. FillKeywordRow does the work for one keyword and uses Invoke to
 * run label updates and HTML loading on the UI thread. BuildKeywordTable splits the input and
 * skips keywords already recorded in KeywordList or SelectedKeywords. ResetTables clears the
 * shared KeywordTable and KeywordLookup.
 */
using Common;
using Common.Controls;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    /// <summary>
    /// 数据统计分析
    /// </summary>
    public partial class KeywordCombine : Form
    {

        #region 变量

        private ILog Logger = log4net.LogManager.GetLogger("ControlPanelLogger");
        private IContainer designerContainer = null;
        private Button actionButton;
        /// <summary>
        /// Trimmed keywords already taken from maxSearchTextBox by BuildKeywordTable; later input
        /// repeating one of them is skipped.
        /// </summary>
        private List<string> KeywordList = new List<string>();
        private ComboBox SelectionBox;
        private CheckBox FilterCheckBox;
        private ToolStripSeparator menuSeparator;
        private Label keywordStatusLabel;
        private string SettingValue = string.Empty;
        private Button ActionButton;
        private NumTextBox minSearchTextBox;
        /// <summary>
        /// 用于操作表中文件的表
        /// </summary>
        private DataTable KeywordTable = new DataTable();
        private Thread worker;
        private int resultCount;
        private ToolStripMenuItem columnMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private GroupBox KeywordGroupBox;
        /// <summary>
        /// Copy of SelectionBox.SelectedIndex, taken on the UI thread just before the worker
        /// starts.
        /// </summary>
        private int selectedMatchIndex;
        private CheckBox autoSaveCheck;
        private GroupBox filterGroup;
        private Label progressLabel;
        /// <summary>
        /// Keys are keywords whose page was parsed without error in FillKeywordRow; the values are
        /// set to null, so only a key's presence matters.
        /// </summary>
        private Hashtable KeywordLookup = new Hashtable();
        private ToolStripSeparator contextSeparator;
        private ToolStripMenuItem ContextMenuItem;
        private Button ToggleButton;
        private CheckBox EditCheckBox;
        private PririVexGridView KeywordGrid;
        /// <summary>
        /// Like KeywordList, but for keywords taken from minSearchTextBox.
        /// </summary>
        private List<string> SelectedKeywords = new List<string>();
        private ToolStripMenuItem exportMenuItem;
        private ContextMenuStrip gridContextMenu;
        private NumTextBox maxSearchTextBox;
        private string DownloadedContent = string.Empty;
        private string DownloadPath = string.Empty;
        public string CreativeText;
        private Label titleLabel;
        private DataGridViewTextBoxColumn Keyword;
        private DataGridViewTextBoxColumn AvgSearch;
        private DataGridViewTextBoxColumn AvgCost;
        private DataGridViewTextBoxColumn FristShow;
        private IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private string PendingText = "";
        #endregion
        public KeywordCombine()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is released here, and only on an explicit Dispose rather than
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 一些方法
        /// <summary>
        /// 清除原有的表格数据
        /// </summary>
        private void ResetTables()
        {
            // Clear empties the rows but keeps the columns, and the lookup is replaced.
            // KeywordList and SelectedKeywords are untouched, so keywords entered earlier stay
            // filtered out by BuildKeywordTable.
            KeywordTable.Clear();
            this.KeywordLookup = new Hashtable();
        }


        /// <summary>
        /// 取得关键字的搜索结果 并转化成 平均搜索结果 平均点击价格
        /// </summary>
        /// <param name="drKey">行</param>
        /// <param name="strKeyword">关键字</param>
        private DataRow FillKeywordRow(DataRow drKey, string strKeyword)
        {
            try
            {
                // With EditCheckBox unchecked nothing is fetched: the row gets the keyword, zero
                // counts and an empty price.
                if (!EditCheckBox.Checked)
                {
                    drKey[0] = strKeyword;
                    drKey[1] = 0;
                    drKey[2] = 0;
                    drKey[3] = "";
                    return drKey;
                }

                // Invoke runs the label update on the thread that owns the form and waits for it,
                // so this method can be called from the worker thread.
                this.Invoke(new setValue(SetKeywordLabelText), new object[] { "添加新关键字[" + strKeyword + "]" });
                DownloadedContent = DownloadContent(strKeyword);
                // An empty download gives the same zero-filled row, and the keyword is not added
                // to KeywordLookup.
                if (string.IsNullOrEmpty(DownloadedContent))
                {
                    drKey[0] = strKeyword;
                    drKey[1] = 0;
                    drKey[2] = 0;
                    drKey[3] = "";
                    return drKey;
                }

                resultCount = 0;
                string avgCount = "";
                string avgPrice = "";
                // The document is built on the UI thread through Invoke and returned as object,
                // hence the as-cast.
                HtmlDocument htmlDoc =
                    this.Invoke(new getDoc(LoadHtmlDocument), new object[] { DownloadedContent }) as HtmlDocument;
                // Row layout is keyword, the returned combined string, the count, then the price.
                string avgCountandPrice = new KeywordWebInfo().GetSerachCountAndAvgPrice(htmlDoc, out avgCount, out avgPrice);
                drKey[0] = strKeyword;
                drKey[1] = avgCountandPrice;
                drKey[2] = avgCount;
                avgPrice = avgPrice.Replace("OLD_TEXT", "NEW_TEXT");
                drKey[3] = avgPrice;

                // The keyword is recorded only after every column is set, so a keyword whose fetch
                // threw never enters the lookup.
                KeywordLookup[strKeyword] = null;
                return drKey;
            }
            catch (Exception ex)
            {
                // Any failure falls back to the zero-filled row, so callers always get a row back
                // and never see the exception.
                Logger.Error("展示和分析 数据出错，GetKeywordPrice出错，" + ex);
                drKey[0] = strKeyword;
                drKey[1] = 0;
                drKey[2] = 0;
                drKey[3] = "";

                return drKey;
            }

        }

        /// <summary>
        /// 添加成功后的 信息展示
        /// </summary>
        /// <param name="drKey"></param>
        private void AddRowToTable(DataRow drKey)
        {
            try
            {
                // Rows.Add fails for a row that belongs to another table or was already added;
                // such errors are logged and the row is not shown.
                KeywordTable.Rows.Add(drKey);
            }
            catch (Exception ex)
            {
                Logger.Error("展示和分析 数据出错，AddToTable出错，" + ex);
            }

        }
        #endregion


        /// <summary>
        /// 鼠标右键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Clicks on the column header get no menu.
            bool h = KeywordGrid.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.ColumnHeader;//是列头的话
            if (h) { return; }

            // The four row actions are enabled only when at least one row is selected; the menu
            // still opens either way.
            bool hasSelection = KeywordGrid.SelectedRows.Count != 0;
            if (!hasSelection)
            {
                ContextMenuItem.Enabled = false;
                columnMenuItem.Enabled = false;
                exportMenuItem.Enabled = false;
                deleteMenuItem.Enabled = false;
            }
            else
            {
                ContextMenuItem.Enabled = true;
                columnMenuItem.Enabled = true;
                exportMenuItem.Enabled = true;
                deleteMenuItem.Enabled = true;
            }

            gridContextMenu.Show(KeywordGrid, e.X, e.Y);
        }

        /// <summary>
        /// 删除选中的行
        /// </summary>
        private void RemoveSelectedRows(object sender, EventArgs e)
        {
            foreach (DataGridViewRow iIndex in KeywordGrid.SelectedRows)
            {
                KeywordGrid.Rows.Remove(iIndex);
            }
        }


        /// <summary>
        /// 隐藏按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            ToggleButton.Visible = false;
        }


        /// <summary>
        /// 搜索匹配的行
        /// </summary>
        private void LoadKeywords(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            foreach (DataRow dr in KeywordTable.Rows)
            {
                // Matching is exact against the 关键字 column, with no trimming, and only the first
                // matching row is refreshed in place.
                if (!dr["关键字"].Equals(value))
                {
                    continue;
                }
                FillKeywordRow(dr, value);
                break;
            }
        }

        /// <summary>
        /// 设置控件文本
        /// </summary>
        /// <param name="value"></param>
        private void SetKeywordLabelText(string value)
        {
            this.keywordStatusLabel.Text = value;
        }

        /// <summary>
        /// 将添加的关键字界面处理成DataTable使用的格式
        /// </summary>
        /// <param name="isSearch"></param>
        /// <returns></returns>
        private DataTable BuildKeywordTable(bool isSearch)
        {
            DataTable returnTable = new DataTable();
            string textToSplit = "";
            if (isSearch)
            {
                // isSearch chooses the source: true reads minSearchTextBox and records into
                // SelectedKeywords, false reads maxSearchTextBox and records into KeywordList.
                textToSplit = minSearchTextBox.getString();
            }
            else
            {
                textToSplit = maxSearchTextBox.getString();
            }
            // A null string gives a table with no columns, so callers cannot assume the 关键字 column
            // exists.
            if (textToSplit == null)
            {
                return returnTable;
            }
            returnTable.Columns.Add("关键字");
            // StringSplitOptions.None keeps empty pieces between separators; the loop skips them.
            string[] tmpWordArray = textToSplit.Split(new string[] { "﹢" }, StringSplitOptions.None);

            for (int i = 0; i < tmpWordArray.Count(); i++)
            {
                if (tmpWordArray[i].Trim().Equals("")) continue;
                if (isSearch)
                {
                    // Duplicates are checked on the trimmed text while the row keeps the untrimmed
                    // piece. Example: "a﹢ b﹢a﹢" yields rows "a" and " b", adds "a" and "b" to the
                    // list, and drops the second "a" and the empty last piece.
                    if (SelectedKeywords.Contains(tmpWordArray[i].Trim()))
                    {
                        continue;
                    }
                    DataRow dr = returnTable.NewRow();
                    dr[0] = tmpWordArray[i];             //取出处理后的关键字 
                    returnTable.Rows.Add(dr);       //并添加入数据源内
                    // Recording here also removes repeats within the same input, not only against
                    // earlier calls.
                    SelectedKeywords.Add(tmpWordArray[i].Trim());
                }
                else
                {
                    if (KeywordList.Contains(tmpWordArray[i].Trim()))
                    {
                        continue;
                    }
                    DataRow dr = returnTable.NewRow();
                    dr[0] = tmpWordArray[i];             //取出处理后的关键字 
                    returnTable.Rows.Add(dr);       //并添加入数据源内
                    KeywordList.Add(tmpWordArray[i].Trim());
                }
            }
            return returnTable;
        }

        /// <summary>
        /// 线程开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnActionClick(object sender, EventArgs e)
        {
            // With this tag the form only refreshes its controls and starts no worker.
            if (ActionButton.Tag != null && ActionButton.Tag.ToString() == "描述框")
            {
                this.Invoke(new doTheFoction(RefreshControls));
                return;
            }

            if (EditCheckBox.Checked)
            {
                MainForm frmMain;
                // The MainForm is the direct owner when it opened this window or when that owner's
                // caption is 文件导入, otherwise the owner's owner.
                if (this.Owner is MainForm || this.Owner.Text.Equals("文件导入"))
                {
                    frmMain = (MainForm)this.Owner;
                }
                else
                {
                    frmMain = (MainForm)this.Owner.Owner;
                }
                // If the main form is not initialized, the method returns before the button
                // changes or the worker starts.
                if (!frmMain.isInit())
                {
                    return;
                }
                // GetCookie's result goes to DownloadPath and SettingValue is set through its ref
                // parameter, from the user name and the main form's current page.
                DownloadPath = new AchieveXml().GetCookie(Config.UName
                                                     , frmMain.GetPage()
                                                     , ref SettingValue
                                                     );
            }

            // Retagging the button means the next call no longer takes the 描述框 branch.
            ActionButton.Tag = "ACTION_TAG";
            ActionButton.Text = "ACTION_TEXT";
            selectedMatchIndex = SelectionBox.SelectedIndex;
            // A second call starts another thread and overwrites this reference without stopping
            // the first one.
            worker = new Thread(ValidateKeywords);
            worker.IsBackground = true;
            worker.Start();
        }
    }
}
