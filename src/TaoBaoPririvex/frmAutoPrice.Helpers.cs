/*
 * Handles small tasks on the auto-pricing form: copying the keyword grid to the clipboard,
 * widening a column when it is clicked, starting a run from the start button or warning about its
 * inputs, and POSTing a code to a remote endpoint. The fetch routine reuses the form's webClient
 * and itemUrl fields.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NetServ.Net.Json;
using Common.Controls;
using log4net;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {

        private void OnGridCopy()
        {
            // Copying is turned on only for this call and off again at the end, so the grid's own
            // copy support stays off elsewhere.
            keywordGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            Clipboard.Clear();
            Clipboard.SetDataObject(keywordGrid.GetClipboardContent(), true);
            // Clipboard.SetData clears the clipboard first, so only the grid's text is left,
            // stored under the named format.
            Clipboard.SetData(StringDecryptor.DecryptString2(13412), Clipboard.GetText(TextDataFormat.Text));
            keywordGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        }

        private void OnStartClick(object sender, EventArgs e)
        {
            // The start button's handler. An empty string means the inputs were valid and the run
            // has started, so a repeat still pending on timer2 is stopped; any other text is shown
            // as a warning.
            string message = ValidateInputs(1);
            if (message != "")
            {
                MessageBox.Show(this, message, StringDecryptor.DecryptString2(13416), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                timer2.Stop();
            }
        }

        private void OnGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0)
            {
                DataGridViewColumn column = keywordGrid.Columns[e.ColumnIndex];
                string headerText = column.HeaderText;
                // The width estimate is 20 pixels per header character and is applied only if it
                // is wider than now. For example, 4 characters gives 80, and 3 characters gives 60
                // + 10 = 70.
                if (headerText.Length * 20 > column.Width)
                {
                    column.Width = headerText.Length * 20;
                    if (headerText.Length <= 3)
                    {
                        column.Width = column.Width + 10;
                    }
                }
            }
        }

        private void OnFormLoad2(object sender, EventArgs e)
        {
        }

        private string FetchValidatedPage(string url)
        {
            try
            {
                webClient = new PririVexWebClient();

                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add(StringDecryptor.DecryptString2(13420), LoginCookie);
                webClient.Headers.Add(StringDecryptor.DecryptString2(13424), StringDecryptor.DecryptString2(13428));

                // The cookie value goes into the endpoint address, and the url argument is sent as
                // the UTF-8 jgcode form field.
                string apiURL = string.Format(StringDecryptor.DecryptString2(13432), CookieValue);
                Encoding encoding = Encoding.UTF8;
                byte[] data = encoding.GetBytes("jgcode=" + url);

                byte[] buffer = webClient.UploadData(apiURL, "POST", data);
                itemUrl = encoding.GetString(buffer);
                // strreturn is the address posted to, which the code dialog shows; the response
                // body is in itemUrl.
                string strreturn = apiURL;

                if (strreturn != null)
                {
                    string code = strreturn.ToString();
                    // When the response asks for a verification code, Invoke runs the dialog on
                    // the UI thread and waits for it. The whole request is then repeated.
                    if (AccountLoad.CheckValidationCode(itemUrl))
                    {
                        this.Invoke(new EnterCodeDelegate(ShowCodeDialog), code);
                        return FetchValidatedPage(url);
                    }
                }
                webClient.Dispose();
                return itemUrl;

            }
            catch (Exception e)
            {
                // Any failure is logged and returned as an empty string, which callers must treat
                // as failure.
                logger.Info("验证码出错:" + e);
                return string.Empty;
            }

        }

    }
}
