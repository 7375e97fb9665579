/*
 * Adjusts the keyword bid form. ArrangeControls switches the form between two layouts by moving
 * and resizing controls, choosing a grid configuration and setting autoModeEnabled. LoadSettings
 * reads three nodes from an XML file next to the executable and uses fixed defaults when a node is
 * missing or cannot be parsed. UpdateGridRows resets row cells and, unless paused, turns each
 * keyword row into a request string queued in PriceItems, with MaxCount counting the rows.
 * ProcessPriceRow reports the outcome for one row, and ShowCodeDialog brings the main window
 * forward so it can own a modal code-entry dialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using App.Security;

namespace TaoBaoPririvex
{
	public partial class frmAutoPrice : Form
	{
		/// <summary>
		/// Returns true whenever the dialog closes, whatever was entered. mainForm is shown and
		/// activated first so it can own the centred dialog.
		/// </summary>
		bool ShowCodeDialog(string url)
		{
			mainForm.Show();
			mainForm.Activate();
			EnterTheCode codeForm = new EnterTheCode();
			codeForm.StartPosition = FormStartPosition.CenterScreen;
			codeForm.Owner = mainForm;
			codeForm.url = url;
			codeForm.ShowDialog();
			return true;
		}
		
		void ArrangeControls(object sender, EventArgs e)
		{
			if (statusLink.Text == StringDecryptor.DecryptString2(12124)) {
				// Grid mode is 3 or 1 depending on whether one particular column already exists,
				// so the column set decides the configuration.
				if (keywordGrid.Columns.Contains(StringDecryptor.DecryptString2(12136))) {
					ConfigureGridForMode(3);
				} else {
					ConfigureGridForMode(1);
				}
				statusLink.Text = StringDecryptor.DecryptString2(12140);
				countTextBox.Location = statusLink.Location;
				detailLabel.Location = searchButton.Location;
				priceTextBox2.Size = new Size(105, 21);
				statusLink.Location = new Point(priceTextBox2.Location.X + priceTextBox2.Width + 10, priceTextBox2.Location.Y + 5);
				// Both branches shift these panels by the same 20 px in opposite directions, so
				// they only cancel out when the branches alternate.
				overlayPanel.Height = overlayPanel.Height - 20;
				filterPanel.Location = new Point(filterPanel.Location.X, filterPanel.Location.Y - 20);
				autoModeEnabled = false;
				// Leaving this layout discards ItemCodes and blanks two cells in every row.
				ItemCodes = new Hashtable();
				foreach (DataGridViewRow dataGridViewRow in keywordGrid.Rows) {
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12144)].Value = "";
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12148)].Value = "";
				}
			} else {
				if (keywordGrid.Columns.Contains(StringDecryptor.DecryptString2(12128))) {
					ConfigureGridForMode(4);
				} else {
					ConfigureGridForMode(2);
				}
				statusLink.Text = StringDecryptor.DecryptString2(12132);
				// Controls are laid out left to right from priceTextBox2's X. For example, with X
				// at 100 and the box narrowed to 40, detailLabel lands at 145 and countTextBox 5
				// px after the label's right edge.
				int left = priceTextBox2.Location.X;
				searchButton.Location = new Point(left, searchButton.Location.Y);
				statusLink.Location = new Point(left + searchButton.Width + 10, searchButton.Location.Y + 4);
				priceTextBox2.Size = new Size(40, 21);
				countTextBox.Size = new Size(40, 21);
				detailLabel.Location = new Point(left + priceTextBox2.Width + 5, priceTextBox2.Location.Y + 4);
				countTextBox.Location = new Point(detailLabel.Location.X + detailLabel.Width + 5, priceTextBox2.Location.Y);
				overlayPanel.Height = overlayPanel.Height + 20;
				filterPanel.Location = new Point(filterPanel.Location.X, filterPanel.Location.Y + 20);
				autoModeEnabled = true;
			}
		}
		
		void ExitButtonClick(object sender, EventArgs e)
		{
			Close();
		}
		
		void ProcessPriceRow(int index, int mode, int bid, double price, double maxPrice, int rowIndex, ref int status)
		{
			// status is set to 1 here and no later path changes it, so callers always receive 1.
			status = 1;
			DataGridViewRow dataGridViewRow = keywordGrid.Rows[rowIndex];
			// The negated comparison also treats a NaN price as over the limit. That path updates
			// only the status and log and leaves the row values untouched, and it uses a blocking
			// Invoke.
			if (!(price <= maxPrice)) {
				Invoke(new AddMessageDelegate(UpdateRowStatus), new object[] { StringDecryptor.DecryptString2(12192), true, rowIndex, true, maxPrice.ToString() });
				LogMessage(string.Concat(StringDecryptor.DecryptString2(12196), itemCode, StringDecryptor.DecryptString2(12200)));
				return;
			}
			string title = "";
			string message = "";
			// ParseHtmlField reads pageDocument and fills title and message by reference. The
			// returned field, the title and the first line of the message are written into the
			// row.
			string field = ParseHtmlField(pageDocument, ref title, ref message);
			string bidText = bid.ToString().Trim();
			string fieldText = field.Trim();
			string titleText = title.Trim();
			string firstLine = StringDecryptor.DecryptString2(12152);
			// Only the text before the first carriage return is shown, and the full message goes
			// into the tooltip. An empty message keeps the default text.
			if (!string.IsNullOrEmpty(message)) {
				firstLine = message.Split('\r')[0];
			}
			dataGridViewRow.Cells[StringDecryptor.DecryptString2(12156)].ToolTipText = message;
			lastIndex = -1;
			// BeginInvoke queues this status update without waiting, unlike the over-limit path.
			BeginInvoke(new AddMessageDelegate(UpdateRowStatus), new object[] {
				string.Concat(StringDecryptor.DecryptString2(12160), price, StringDecryptor.DecryptString2(12164), bid, StringDecryptor.DecryptString2(12168)),
				false,
				rowIndex,
				false,
				""
			});
			UpdateRowValues(dataGridViewRow, price.ToString(), bid.ToString(), bidText, fieldText, titleText, firstLine, StringDecryptor.DecryptString2(12172));
			LogMessage(string.Concat(StringDecryptor.DecryptString2(12176), itemCode, StringDecryptor.DecryptString2(12180), price, StringDecryptor.DecryptString2(12184), bid, StringDecryptor.DecryptString2(12188)));
		}
		
		void LoadSettings()
		{
			string xmlPath = Path.Combine(Application.StartupPath, StringDecryptor.DecryptString2(12204));
			new AchieveXml().CheckXmlState();
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(xmlPath);
			XmlNode xmlNode = xmlDocument.SelectSingleNode(StringDecryptor.DecryptString2(12208));
			XmlNode xmlNode1 = xmlDocument.SelectSingleNode(StringDecryptor.DecryptString2(12212));
			XmlNode xmlNode2 = xmlDocument.SelectSingleNode(StringDecryptor.DecryptString2(12216));
			// Each value is parsed in its own try, so one bad node does not reset the others. A
			// missing node fails on InnerText and also falls back to the default.
			try {
				pageNumber = Convert.ToInt32(xmlNode.InnerText);
			} catch {
				pageNumber = 20000;
			}
			try {
				pageSize = Convert.ToInt32(xmlNode1.InnerText);
			} catch {
				pageSize = 10;
			}
			try {
				// The third node holds three numbers separated by character code 255. If any one
				// fails, all three revert together to 0.5, 0.2 and 0.1.
				String[] Strs = xmlNode2.InnerText.Split(Convert.ToChar(255));
				
				this.firstRatio = Convert.ToDouble(Strs[0]);
				this.discount = Convert.ToDouble(Strs[1]);
				this.minPrice = Convert.ToDouble(Strs[2]);
			} catch {
				this.firstRatio = 0.5;
				this.discount = 0.2;
				this.minPrice = 0.1;
			}
		}
		
		void UpdateGridRows()
		{
			// Both are rebuilt on every call. When paused, PriceItems stays empty while MaxCount
			// still counts every row.
			MaxCount = 0;
			PriceItems = new ArrayList();
			if (!isPaused) {
				foreach (DataGridViewRow dataGridViewRow in keywordGrid.Rows) {
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12260)].Value = StringDecryptor.DecryptString2(12264);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12268)].Value = StringDecryptor.DecryptString2(12272);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12276)].Value = StringDecryptor.DecryptString2(12280);
					string price = dataGridViewRow.Cells[StringDecryptor.DecryptString2(12284)].Value.ToString();
					// A price below 0.1 is replaced with a fixed text before the request is built.
					// A non-numeric price throws here.
					if (Convert.ToDouble(price) < 0.1) {
						price = StringDecryptor.DecryptString2(12288);
					}
					string request;
					string keywordId = dataGridViewRow.Cells[StringDecryptor.DecryptString2(12292)].Value.ToString();
					// A non-negative keyword id selects the longer format, which carries the id
					// and the URL-encoded, uppercased keyword. A negative id uses the shorter
					// format without them.
					if (Convert.ToInt64(keywordId) >= 0L) {
						request = string.Format(StringDecryptor.DecryptString2(12308),
							CookieValue,
							dataGridViewRow.Cells[StringDecryptor.DecryptString2(12312)].Value,
							dataGridViewRow.Cells[StringDecryptor.DecryptString2(12316)].Value,
							keywordId,
							HttpUtility.UrlEncode(dataGridViewRow.Cells[StringDecryptor.DecryptString2(12320)].Value.ToString(), Encoding.GetEncoding(StringDecryptor.DecryptString2(12324))).ToUpper(),
							price);
					} else {
						request = string.Format(StringDecryptor.DecryptString2(12296),
							CookieValue,
							dataGridViewRow.Cells[StringDecryptor.DecryptString2(12300)].Value,
							dataGridViewRow.Cells[StringDecryptor.DecryptString2(12304)].Value,
							price);
					}
					// Each entry is the price, a separator text and then the request, so the price
					// can be split back off.
					PriceItems.Add(string.Concat(price, StringDecryptor.DecryptString2(12328), request));
					MaxCount++;
				}
			} else {
				foreach (DataGridViewRow dataGridViewRow in keywordGrid.Rows) {
					keywordGrid.Rows[dataGridViewRow.Index].DefaultCellStyle.ForeColor = Color.Black;
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12220)].Value = StringDecryptor.DecryptString2(12224);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12228)].Value = StringDecryptor.DecryptString2(12232);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12236)].Value = StringDecryptor.DecryptString2(12240);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12244)].Value = StringDecryptor.DecryptString2(12248);
					dataGridViewRow.Cells[StringDecryptor.DecryptString2(12252)].Value = StringDecryptor.DecryptString2(12256);
					MaxCount++;
				}
			}
		}

	}
}
