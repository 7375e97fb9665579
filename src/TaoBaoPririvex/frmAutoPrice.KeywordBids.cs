/*
 * Pushes new keyword bids to the ad platform and records the outcome of each keyword in a log
 * grid. BuildKeywordGroups groups the priced rows by a two-part key and sends one price request
 * per group. UpdateKeywordPrices walks pendingItems by the shared pageIndex, sending each group's
 * plain prices as one batch and its edit entries one request at a time, then refreshes the form
 * through Invoke. UpdateRowStatus adds a timestamped log row and, on success, writes the accepted
 * or kept price back to the keyword row. Two key handlers update the status line and block the
 * decimal point.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
using App.Security;

namespace TaoBaoPririvex
{
	public partial class frmAutoPrice : Form
	{
		/// <summary>
		/// Recurses once per pending group, so pageIndex must be set before the first call; with
		/// three pending groups and pageIndex 0 there are four calls, the last reaching the refresh
		/// branch. Any exception, including Hashtable.Add on a repeated keyword id, is logged and
		/// ends the whole run.
		/// </summary>
		private void UpdateKeywordPrices()
		{
			try
			{
				if (pageIndex < pendingItems.Count)
				{
					Hashtable priceItems = new Hashtable();
					Hashtable editItems = new Hashtable();
					DataTable editTable = new DataTable();
					editTable.Columns.Add(StringDecryptor.DecryptString2(13096));
					editTable.Columns.Add(StringDecryptor.DecryptString2(13100));
					editTable.Columns.Add(StringDecryptor.DecryptString2(13104));
					editTable.Columns.Add(StringDecryptor.DecryptString2(13108));
					// Each pending key holds two parts joined by 'ÿ', passed on as the request's
					// group arguments; a key without the separator throws when the second part is
					// read.
					string[] groupKey = pendingItems[pageIndex].ToString().Split('ÿ');
					ArrayList items = (ArrayList)GroupedItems[pendingItems[pageIndex].ToString()];
					foreach (string item in items)
					{
						// Each entry must have at least four 'ÿ'-separated fields, in this order:
						// id, price, keyword, extra.
						string[] parts = item.Split('ÿ');
						string keywordId = parts[0];
						string price = parts[1];
						string keyword = parts[2];
						string extra = parts[3];
						// Ids without '-' are sent together in one price request, while ids with
						// '-' become edit rows sent one at a time.
						if (!keywordId.Contains('-'))
						{
							priceItems.Add(keywordId, string.Concat(new string[] { keyword, StringDecryptor.DecryptString2(13136), price, StringDecryptor.DecryptString2(13140), extra }));
						}
						else
						{
							DataRow editRow = editTable.NewRow();
							editRow[StringDecryptor.DecryptString2(13112)] = keyword;
							editRow[StringDecryptor.DecryptString2(13116)] = keywordId;
							editRow[StringDecryptor.DecryptString2(13120)] = price;
							// The fourth column of every edit row always starts at 0.
							editRow[StringDecryptor.DecryptString2(13124)] = 0;
							editTable.Rows.Add(editRow);
							editItems.Add(keywordId, string.Concat(new string[] { keyword, StringDecryptor.DecryptString2(13128), price, StringDecryptor.DecryptString2(13132), extra }));
						}
					}
					string url = "";
					string postData = "";
					// When paused, the batch is still sent if IsClosing or IsRunning is set;
					// CompletedAutoUpdateKeyword runs in every case, even when nothing was sent.
					if (priceItems.Count > 0)
					{
						if (!isPaused)
						{
							// url and postData are filled through ref and reused by every request
							// in this call.
							new KeywordWebInfo().PubKeywordPrice(priceItems, 0, groupKey[0], groupKey[1], CookieValue, ref url, ref postData);
							DownloadPage(url, LoginCookie, postData);
						}
						else if (IsClosing || IsRunning)
						{
							new KeywordWebInfo().PubKeywordPrice(priceItems, 0, groupKey[0], groupKey[1], CookieValue, ref url, ref postData);
							DownloadPage(url, LoginCookie, postData);
						}
						new Keywords().CompletedAutoUpdateKeyword(priceItems);
					}
					// Edit rows are sent only while not paused; paused edit entries are neither
					// sent nor passed to CompletedAutoUpdateKeyword.
					if (!isPaused && editTable.Rows.Count > 0)
					{
						foreach (DataRow editRow in editTable.Rows)
						{
							new KeywordWebInfo().PubEditKeyword(editRow, CookieValue, groupKey[0], groupKey[1], ref url, ref postData);
							DownloadPage(url, LoginCookie, postData);
						}
						new Keywords().CompletedAutoUpdateKeyword(editItems);
					}
					pageIndex++;
					UpdateKeywordPrices();
				}
				else
				{
					UpdateFormText();
					// Invoke runs the refresh and the status-text change on the UI thread.
					Invoke(new InitMainList(RefreshKeywordTab));
					int selectedCount = keywordGrid.Rows.GetRowCount(DataGridViewElementStates.Selected);
					Invoke(new SetControlText(ApplyControlText), new object[] { statusLabel, StringDecryptor.DecryptString2(13144) + selectedCount.ToString() + StringDecryptor.DecryptString2(13148) + keywordGrid.Rows.Count.ToString() });
				}
			}
			catch (Exception ex)
			{
				logger.Error(StringDecryptor.DecryptString2(13152) + ex.Message);
			}
		}

		/// <summary>
		/// A log row is always added; when succeeded is false it holds only the time, the keyword
		/// text and the message, and the keyword row is left unchanged.
		/// </summary>
		private void UpdateRowStatus(string message, bool forceUpdate, int rowIndex, bool succeeded, string price)
		{
			DataRow logRow = emptyGridTable.NewRow();
			logRow[StringDecryptor.DecryptString2(13156)] = DateTime.Now.ToLongTimeString();
			DataGridViewRow row = keywordGrid.Rows[rowIndex];
			// When autoCheckBox2 is checked, the log shows three row cells joined together;
			// otherwise it shows one cell.
			if (autoCheckBox2.Checked)
			{
				logRow[StringDecryptor.DecryptString2(13160)] = string.Concat(new object[] { StringDecryptor.DecryptString2(13164), row.Cells[StringDecryptor.DecryptString2(13168)].Value, StringDecryptor.DecryptString2(13172), row.Cells[StringDecryptor.DecryptString2(13176)].Value, StringDecryptor.DecryptString2(13180), row.Cells[StringDecryptor.DecryptString2(13184)].Value });
			}
			else
			{
				logRow[StringDecryptor.DecryptString2(13188)] = row.Cells[StringDecryptor.DecryptString2(13192)].Value;
			}
			if (succeeded)
			{
				// With fuzzyRadio checked and forceUpdate set, the new price is applied without
				// comparing it to the current one.
				if (fuzzyRadio.Checked && forceUpdate)
				{
					message = message + StringDecryptor.DecryptString2(13196) + price + StringDecryptor.DecryptString2(13200);
					if (isPaused)
					{
						ProcessRowPrice(row, price);
						UpdateRowValues(row, price, StringDecryptor.DecryptString2(13204), StringDecryptor.DecryptString2(13208), StringDecryptor.DecryptString2(13212), StringDecryptor.DecryptString2(13216), StringDecryptor.DecryptString2(13220), StringDecryptor.DecryptString2(13224));
					}
					else
					{
						FillRowCells(keywordGrid.Rows[rowIndex], StringDecryptor.DecryptString2(13228), StringDecryptor.DecryptString2(13232), StringDecryptor.DecryptString2(13236), price, StringDecryptor.DecryptString2(13240));
					}
				}
				else
				{
					double currentPrice = Convert.ToDouble(row.Cells[StringDecryptor.DecryptString2(13244)].Value);
					if (currentPrice > Convert.ToDouble(price))
					{
						message = message + StringDecryptor.DecryptString2(13248) + price;
						ProcessRowPrice(row, price);
						if (isPaused)
						{
							UpdateRowValues(row, price, StringDecryptor.DecryptString2(13252), StringDecryptor.DecryptString2(13256), StringDecryptor.DecryptString2(13260), StringDecryptor.DecryptString2(13264), StringDecryptor.DecryptString2(13268), StringDecryptor.DecryptString2(13272));
						}
						else
						{
							FillRowCells(keywordGrid.Rows[rowIndex], StringDecryptor.DecryptString2(13276), StringDecryptor.DecryptString2(13280), StringDecryptor.DecryptString2(13284), price, StringDecryptor.DecryptString2(13288));
						}
					}
					else
					{
						message = message + StringDecryptor.DecryptString2(13292) + currentPrice.ToString();
						if (isPaused)
						{
							ProcessRowPrice(row, currentPrice.ToString());
							UpdateRowValues(row, StringDecryptor.DecryptString2(13296), StringDecryptor.DecryptString2(13300), StringDecryptor.DecryptString2(13304), StringDecryptor.DecryptString2(13308), StringDecryptor.DecryptString2(13312), StringDecryptor.DecryptString2(13316), "");
						}
						else
						{
							FillRowCells(keywordGrid.Rows[rowIndex], StringDecryptor.DecryptString2(13320), StringDecryptor.DecryptString2(13324), StringDecryptor.DecryptString2(13328), "", "");
						}
					}
				}
			}
			logRow[StringDecryptor.DecryptString2(13332)] = message;
			emptyGridTable.Rows.Add(logRow);
		}

		private void BuildKeywordGroups()
		{
			try
			{
				// Rebuilt on each call; each group maps a keyword cell value to a combined string
				// built from another cell, the new price and a third cell.
				GroupedItems = new Hashtable();
				foreach (DataRow priceRow in priceTable.Rows)
				{
					// A priceTable row stores the index of its keyword grid row, which must be
					// within range.
					int rowIndex = Convert.ToInt32(priceRow[StringDecryptor.DecryptString2(13336)]);
					DataGridViewRow row = keywordGrid.Rows[rowIndex];
					string groupKey = row.Cells[StringDecryptor.DecryptString2(13340)].Value.ToString() + StringDecryptor.DecryptString2(13344) + row.Cells[StringDecryptor.DecryptString2(13348)].Value.ToString();
					if (!GroupedItems.ContainsKey(groupKey))
					{
						Hashtable group = new Hashtable();
						group.Add(row.Cells[StringDecryptor.DecryptString2(13376)].Value.ToString(), string.Concat(new object[] { row.Cells[StringDecryptor.DecryptString2(13380)].Value.ToString(), StringDecryptor.DecryptString2(13384), priceRow[StringDecryptor.DecryptString2(13388)], StringDecryptor.DecryptString2(13392), row.Cells[StringDecryptor.DecryptString2(13396)].Value.ToString() }));
						GroupedItems.Add(groupKey, group);
					}
					else
					{
						Hashtable group = (Hashtable)GroupedItems[groupKey];
						// Hashtable.Add throws on a repeated keyword inside one group, which stops
						// both the grouping and every request not yet sent.
						group.Add(row.Cells[StringDecryptor.DecryptString2(13352)].Value.ToString(), string.Concat(new object[] { row.Cells[StringDecryptor.DecryptString2(13356)].Value.ToString(), StringDecryptor.DecryptString2(13360), priceRow[StringDecryptor.DecryptString2(13364)], StringDecryptor.DecryptString2(13368), row.Cells[StringDecryptor.DecryptString2(13372)].Value.ToString() }));
						GroupedItems[groupKey] = group;
					}
				}
				string url = "";
				string postData = "";
				foreach (DictionaryEntry entry in GroupedItems)
				{
					string[] keyParts = entry.Key.ToString().Split('ÿ');
					Hashtable group = (Hashtable)entry.Value;
					// Sends one price request per group, with the group key split back into its
					// two parts.
					new KeywordWebInfo().PubKeywordPrice(group, 0, keyParts[0], keyParts[1], CookieValue, ref url, ref postData);
					DownloadPage(url, LoginCookie, postData);
				}
			}
			catch (Exception ex)
			{
				logger.Error(StringDecryptor.DecryptString2(13400) + ex);
			}
		}

		private void HandleGridKeyDown(object sender, KeyEventArgs e)
		{
			// A plain Delete calls the delete menu item's handler with null arguments, so that
			// handler must not rely on sender or e.
			if (e.KeyCode == Keys.Delete && !e.Control && !e.Shift)
			{
				OnDeleteMenuClick(null, null);
			}
			if (e.Control && e.KeyCode == Keys.A)
			{
				// Ctrl+A selects every row, so the grid row count fills both the selected and the
				// total figures.
				statusLabel.Text = StringDecryptor.DecryptString2(13404) + keywordGrid.Rows.Count.ToString() + StringDecryptor.DecryptString2(13408) + keywordGrid.Rows.Count.ToString();
			}
		}

		private void HandleNumericKeyPress(object sender, KeyPressEventArgs e)
		{
			// Only the decimal point is rejected; every other key still reaches the field.
			if (e.KeyChar == '.')
			{
				e.Handled = true;
			}
		}
	}
}
