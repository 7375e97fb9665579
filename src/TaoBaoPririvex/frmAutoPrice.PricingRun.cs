/*
 * Drives one pricing run on this form. A timer tick reads the keyword list handed over by the
 * owning MainForm, fills the keyword grid and restores the auto option from the settings XML.
 * ValidateInputs checks the grid size and both price boxes, then resets the per-run state and
 * builds the price table. For each grid row, ProcessRowPrice has KeywordWebInfo build a request
 * URL and body, and DownloadPage posts them with the login cookie. An empty reply that still
 * carries headers makes DownloadPage ask for a verification code on the UI thread and send the
 * same request again.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Collections;
using System.Linq;
using System.Xml;
using Common;
using log4net;
using Common.Controls;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        #region Method
        #region Method 1
        /// <summary>
        /// 根据当前所选择的商品，生成淘宝关键词价格查询并提交
        /// </summary>
        /// <param name="row">当前行</param>
        /// <param name="gzkey">关键词信息</param>
        private void ProcessRowPrice(DataGridViewRow row, string gzkey)
        {
            string tmpPath;
            string selKey;
            try
            {
                // The table holds a single entry, keyed by one cell's value, whose value joins two
                // other cells around gzkey with fixed separators; PubKeywordPrice receives it as
                // its keyword set.
                Hashtable ht_tmp = new Hashtable();
                ht_tmp[row.Cells[StringDecryptor.DecryptString2(10712)].Value.ToString()] = string.Concat(new object[]
                {
                    row.Cells[StringDecryptor.DecryptString2(10716)].Value,
                    StringDecryptor.DecryptString2(10720),
                    gzkey,
                    StringDecryptor.DecryptString2(10724),
                    row.Cells[StringDecryptor.DecryptString2(10728)].Value
                });
                // Both are filled by PubKeywordPrice through ref, then used as DownloadPage's URL
                // and POST body.
                tmpPath = "";
                selKey = "";
                new KeywordWebInfo().PubKeywordPrice(ht_tmp, 0, row.Cells["CKolNo1"].Value.ToString(), row.Cells["CGZNo1"].Value.ToString(), this.CookieValue, ref tmpPath, ref selKey);
                this.DownloadPage(tmpPath, this.LoginCookie, selKey);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so an exception rethrown by DownloadPage stops at this
                // row and does not halt the caller.
                logger.Error("获取两性报错：" + ex);
            }
        }
        /// <summary>
        /// 读取配置文件，设置自动选项
        /// </summary>
        private void LoadSettingsXml()
        {
            try
            {
                string sPath = Application.StartupPath + StringDecryptor.DecryptString2(10744);
                AchieveXml achieveXml = new AchieveXml();
                // CheckXmlState runs before Load so that the settings file is prepared before it
                // is read.
                achieveXml.CheckXmlState();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(sPath);
                XmlNode node = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(10748));
                // A missing node gets a default value written through AchieveXml, and the node is
                // then selected again.
                if (node == null)
                {
                    achieveXml.SetNodeValue(StringDecryptor.DecryptString2(10752), StringDecryptor.DecryptString2(10756));
                    node = xmlDoc.SelectSingleNode(StringDecryptor.DecryptString2(10760));
                }
                // The checkbox is ticked only when the node text equals the expected value; any
                // exception leaves it as it was.
                autoCheckBox2.Checked = node.InnerText == StringDecryptor.DecryptString2(10764);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 提交查询，返回为空时输入验证码后重新提交
        /// </summary>
        private void DownloadPage(string url, string cookie, string postData)
        {
            byte[] bytes;
            int bufLength;
            try
            {
                // A new client is created on every call, retries included, and disposed only after
                // the reply is handled.
                webClient = new PririVexWebClient();
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add("Accept-Language", "zh-cn,zh;q=0.5");
                webClient.Headers.Add("Cookie", cookie);
                bytes = Encoding.UTF8.GetBytes(postData);
                // WebClient sets Content-Length itself (the UTF-8 byte count) and refuses it as a
                // header.
                bufLength = bytes.Length;
                string code;
                string errorMesg;
                code = Encoding.UTF8.GetString(webClient.UploadData(new Uri(url), "POST", bytes));
                NameValueCollection responseheader = webClient.ResponseHeaders;
                if (responseheader != null)
                {
                    errorMesg = responseheader.ToString();
                    // A code prompt and resend happen only when the body is empty and response
                    // headers exist; a non-empty body ends the call.
                    if (string.IsNullOrEmpty(code))
                    {
                        // Invoke runs the prompt on the UI thread, which is needed when this
                        // method runs on a worker thread, and blocks until the dialog returns.
                        this.Invoke(new EnterCodeDelegate(ShowCodeDialog), new object[] { errorMesg });
                        // The retry resends the same URL, cookie and body, and repeats for as long
                        // as replies keep coming back empty.
                        DownloadPage(url, cookie, postData);
                    }
                }
                webClient.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 控制用户输入值
        /// </summary>
        private void OnPriceKeyPress(object sender, KeyPressEventArgs e)
        {
            this.FilterDecimalInput(this.priceTextBox, e, true);
        }
        private void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
            StatusLabel.Refresh();
        }
        private void OnContextMenuOpening(object sender, EventArgs e)
        {
            contextmenu2.Enabled = true;
        }
        private void FilterDecimalInput(TextBox textbox, KeyPressEventArgs e, bool isend)
        {
            try
            {
                // Backspace (char 8) is always let through so that entered digits can still be
                // deleted.
                if ((int)e.KeyChar == 8)//退格
                {
                    e.Handled = false;
                    return;
                }
                bool isDigit = e.KeyChar >= '0' && e.KeyChar <= '9';
                // Only digits are accepted, plus a dot when isend is true; every other key is
                // swallowed.
                if (!isDigit && (e.KeyChar != '.' || !isend))
                {
                    e.Handled = true;
                    return;
                }
                string txtstr = textbox.Text.Trim();
                // With two decimals already present, for example "12.34", a key typed with the
                // caret after the dot and nothing selected is blocked, while a key typed before
                // the dot is still allowed.
                bool hasTwoDecimals = txtstr.Contains('.') && txtstr.Substring(txtstr.IndexOf('.') + 1).Length == 2;
                if (hasTwoDecimals)
                {
                    if (textbox.SelectionStart > textbox.Text.IndexOf('.') && textbox.SelectionLength <= 0)
                    {
                        e.Handled = true;
                    }
                    return;
                }
                // Digits that reach this point are accepted; only a dot is checked further.
                if (e.KeyChar != '.')
                {
                    return;
                }
                // A leading dot is refused, so the value always starts with a digit.
                if (txtstr == "")
                {
                    e.Handled = true;
                    return;
                }
                string text = textbox.Text;
                // Any existing punctuation, which includes an earlier dot, blocks a second dot, so
                // "1.5" cannot become "1.5.".
                for (int i = 0; i < text.Length; i++)
                {
                    if (char.IsPunctuation(text[i]))
                    {
                        e.Handled = true;
                        return;
                    }
                }
                e.Handled = false;
            }
            catch (Exception exception)
            {
                this.logger.Error("TaoBaoPririvex.frmAutoPrice.KeyPressForNum():" + exception);
            }
        }
        /// <summary>
        /// 校验输入信息，通过后初始化价格表
        /// </summary>
        private string ValidateInputs(int id)
        {
            bool isValid = true;
            string sMessage = "";
            // The checks are exclusive, and the first failure sets the message; minimumRowCount is
            // used as the upper limit on rows.
            if (keywordGrid.Rows.Count == 0)
            {
                sMessage = StringDecryptor.DecryptString2(10792);
                isValid = false;
            }
            else if (keywordGrid.Rows.Count > minimumRowCount)
            {
                sMessage = StringDecryptor.DecryptString2(10796) + minimumRowCount.ToString() + StringDecryptor.DecryptString2(10800);
                isValid = false;
            }
            else if (priceTextBox.Text.Trim() == "")
            {
                sMessage = StringDecryptor.DecryptString2(10804);
                isValid = false;
            }
            else if (priceTextBox2.Text.Trim() == "")
            {
                sMessage = StringDecryptor.DecryptString2(10808);
                isValid = false;
            }
            try
            {
                // The try block runs even after an earlier failure. An empty or non-integer
                // priceTextBox2 throws and is caught, which keeps the earlier message. A count of
                // 0 or less resets the box. Example: count "5" with price "0.05" fails the 0.1
                // floor and resets the price box.
                if (Convert.ToInt32(priceTextBox2.Text) > 0)
                {
                    if (Convert.ToDouble(priceTextBox.Text) < 0.1)
                    {
                        sMessage = StringDecryptor.DecryptString2(10820);
                        priceTextBox.Text = StringDecryptor.DecryptString2(10824);
                        isValid = false;
                    }
                }
                else
                {
                    sMessage = StringDecryptor.DecryptString2(10812);
                    priceTextBox2.Text = StringDecryptor.DecryptString2(10816);
                    isValid = false;
                }
            }
            catch
            {
            }
            if (!isValid)
            {
                // The message box appears only for id 0; other callers get the message back
                // without any dialog.
                if (id == 0)
                {
                    MessageBox.Show(this, sMessage, StringDecryptor.DecryptString2(10832), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return sMessage;
            }
            // Past validation the run starts: grid mode 2 when auto mode is on, otherwise 1, and
            // the grid table, groupings, pending list and pause flag are reset before
            // BuildPriceTable.
            this.Text = StringDecryptor.DecryptString2(10828);
            if (autoModeEnabled)
            {
                ConfigureGridForMode(2);
            }
            else
            {
                ConfigureGridForMode(1);
            }
            emptyGridTable.Rows.Clear();
            ShowOpaqueLayer(this, 125, true);//显示遮罩层
            GroupedItems = new Hashtable();
            pendingItems = new ArrayList();
            isPaused = false;
            BuildPriceTable();
            // An empty string is returned on success, so callers can treat a non-empty result as a
            // failure.
            return sMessage;
        }
        /// <summary>
        /// 将页面内容写入浏览器，获取文档对象
        /// </summary>
        private HtmlDocument NavigateAndGetDocument(string html)
        {
            int tryCount;
            pageDocument = null;
            tryCount = 0;
            try
            {
                // There are at most three attempts, each on a brand-new browser with the previous
                // one disposed. An exception leaves the loop and returns whatever pageDocument
                // holds, which may be null.
                while (pageDocument == null && tryCount < 3)
                {
                    browser.Dispose();
                    browser = new WebBrowser();
                    browser.Navigate(StringDecryptor.DecryptString2(10836));
                    browser.ScriptErrorsSuppressed = true;
                    pageDocument = browser.Document.OpenNew(true);
                    pageDocument.Write(html);
                    tryCount++;
                }
            }
            catch (Exception)
            {
            }
            return pageDocument;
        }
        #endregion
        #region Method 2
        #region 初始化
        /// <summary>
        /// 加载窗体时执行工作
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // ShowOpaqueLayer and the closing read mainForm before timer3 first ticks.
            mainForm = (MainForm)(Owner ?? MdiParent);
            AutoSizeGridColumns(keywordGrid);
            AutoSizeGridColumns(priceGrid);
        }
        /// <summary>
        /// 初始化关键词信息
        /// </summary>
        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped first so this set-up runs only once.
            timer3.Stop();
            // MainForm opens this window as an MDI child (or as an owned window); its Other string
            // holds keywords separated by '|'.
            this.mainForm = (MainForm)(this.Owner ?? this.MdiParent);
            string[] keys = this.mainForm.Other.Split(new char[1] { '|' });
            this.keywordLookup = new Hashtable();
            int b = 0;
            // The last split piece is skipped. Example: "a|b|" splits into "a", "b" and "", and
            // only a and b are added.
            while (b < keys.Length - 1)
            {
                this.keywordLookup[keys[b]] = "";
                b++;
            }
            this.RefreshKeywordGrid(true);
            this.ConfigureGridForMode(1);
            // Other is cleared after being read, so the same list is not loaded again.
            this.mainForm.Other = "";
            this.LoadSettingsXml();
        }
        #endregion
        #endregion
        #endregion
    }
}
