/*
 * Pulls campaign data between a web page, the local campaign store and the ad service, driving a
 * staged reload of ids. ReadPublisherPage loads a page on the UI thread and turns its table rows
 * into a key-to-text Hashtable, reporting repeated rows through its ref arguments.
 * SyncCampaignChanges compares paired columns of each local campaign row, sends pause, budget,
 * name and platform changes, then calls RefreshCampaignIds. RefreshCampaignIds updates the
 * progress count and picks the next load stage. ConfirmExit may offer an export before the session
 * is closed.
 */
using App.Security;
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
	public partial class PublicProcess : Form
	{
		/// <summary>
		/// Fetches the page at a fixed prefix followed by sid, url and paramUrl with the cookie xt,
		/// then walks the rows of one named table. On any exception it logs and returns the entries
		/// gathered so far.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Hashtable ReadPublisherPage(string url, string paramUrl, string sid, string xt, ref bool erro, ref string lastTime)
		{
			Hashtable hashtable = new Hashtable();
			try
			{
				string pageUrl = string.Concat(StringDecryptor.DecryptString2(6396), sid, url, paramUrl);
				bool redirected = false;
				string page = DownloadPage(pageUrl, xt, ref redirected);
				// The document comes from OpenPageDocument run through Invoke, because Windows
				// Forms controls and their documents must be used on the UI thread.
				pageDocument = (HtmlDocument)Invoke(new getDoc(OpenPageDocument), new object[1] { page });
				HtmlElement table = pageDocument.All[StringDecryptor.DecryptString2(6400)];
				string lastText = "";
				for (int i = 0; i < table.Children[0].Children.Count; i++)
				{
					HtmlElement row = table.Children[0].Children[i];
					string[] cells = row.Children[0].InnerHtml.Replace(StringDecryptor.DecryptString2(6404), StringDecryptor.DecryptString2(6408)).Replace(StringDecryptor.DecryptString2(6412), StringDecryptor.DecryptString2(6416)).Split('ÿ');
					// Rows that split into fewer than two pieces are skipped as non-data rows.
					if (cells.Length <= 1)
					{
						continue;
					}
					// The key is passed to Convert.ToDateTime when a row repeats, so a key that
					// does not parse as a date throws and ends the read.
					string key = cells[1].Split('þ')[0].Trim();
					string link = row.InnerHtml.Replace(StringDecryptor.DecryptString2(6420), StringDecryptor.DecryptString2(6424)).Split('ÿ')[1].Split('"')[0].Trim();
					// Takes the text from 9 characters past the first marker up to the last
					// marker; if a marker is absent IndexOf gives -1 and Substring can throw.
					link = link.Substring(link.IndexOf(StringDecryptor.DecryptString2(6428)) + 9, link.LastIndexOf(StringDecryptor.DecryptString2(6432)) - link.IndexOf(StringDecryptor.DecryptString2(6436)) - 9);
					HtmlElement valueElement = row.All[StringDecryptor.DecryptString2(6440) + key];
					string value = valueElement.InnerText;
					string text = link + StringDecryptor.DecryptString2(6444) + value;
					// Only neighbouring rows are compared. A row whose link and value equal the
					// previous row's sets erro and keeps the later of the two keys in lastTime.
					if (text != lastText)
					{
						lastText = text;
						lastTime = key;
					}
					else
					{
						erro = true;
						if (Convert.ToDateTime(key) > Convert.ToDateTime(lastTime))
						{
							lastTime = key;
						}
					}
					// Hashtable.Add throws on a key already present, so a repeated key stops
					// reading at that row.
					hashtable.Add(key, link + StringDecryptor.DecryptString2(6448) + value);
				}
			}
			catch (Exception exception)
			{
				logger.Error(StringDecryptor.DecryptString2(6452), exception);
			}
			return hashtable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConfirmExit(object sender, EventArgs e)
		{
			// The export is offered only while the action button is enabled and retryCount is
			// zero, and CloseSession runs either way.
			if (actionButton.Enabled && retryCount == 0 && MessageBox.Show(this, StringDecryptor.DecryptString2(6456), StringDecryptor.DecryptString2(6460), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				ExportResultsToCsv();
			}
			CloseSession();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SyncCampaignChanges()
		{
			try
			{
				if (firstCount > 0)
				{
					// The loaded rows are kept in keywordTable so RefreshCampaignIds can mark them
					// completed.
					DataTable campaignForPub = new Campaigns().getCampaignForPub(accountId2);
					keywordTable = campaignForPub;
					Hashtable pauseOnIds = new Hashtable();
					Hashtable pauseOffIds = new Hashtable();
					Hashtable budgetChanges = new Hashtable();
					Hashtable nameChanges = new Hashtable();
					Hashtable platformChanges = new Hashtable();
					IEnumerator enumerator = campaignForPub.Rows.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							DataRow row = (DataRow)enumerator.Current;
							// Each check compares two columns of the same row with Equals. A
							// duplicate id throws in Add, which aborts the sync before any change
							// is sent.
							if (!row[StringDecryptor.DecryptString2(6464)].Equals(row[StringDecryptor.DecryptString2(6468)]))
							{
								if (row[StringDecryptor.DecryptString2(6472)].ToString() == StringDecryptor.DecryptString2(6476))
								{
									pauseOnIds.Add(row[StringDecryptor.DecryptString2(6480)].ToString(), row[StringDecryptor.DecryptString2(6484)].ToString());
								}
								else
								{
									pauseOffIds.Add(row[StringDecryptor.DecryptString2(6488)].ToString(), row[StringDecryptor.DecryptString2(6492)].ToString());
								}
							}
							if (!row[StringDecryptor.DecryptString2(6496)].Equals(row[StringDecryptor.DecryptString2(6500)]))
							{
								budgetChanges.Add(row[StringDecryptor.DecryptString2(6504)].ToString(), row[StringDecryptor.DecryptString2(6508)]);
							}
							if (!row[StringDecryptor.DecryptString2(6512)].Equals(row[StringDecryptor.DecryptString2(6516)]))
							{
								nameChanges.Add(row[StringDecryptor.DecryptString2(6520)].ToString(), row[StringDecryptor.DecryptString2(6524)].ToString());
							}
							if (!row[StringDecryptor.DecryptString2(6528)].Equals(row[StringDecryptor.DecryptString2(6532)]))
							{
								platformChanges.Add(row[StringDecryptor.DecryptString2(6536)].ToString(), row[StringDecryptor.DecryptString2(6540)].ToString());
							}
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					// The pause call is made even when both tables are empty, while the other
					// three calls run only when they have entries.
					new CampaignWebInfo().PubCampaignPauseOnOff(pauseOnIds, pauseOffIds, accountId, sessionToken);
					if (budgetChanges.Count > 0)
					{
						new CampaignWebInfo().PubCampaignBudget(budgetChanges, accountId, sessionToken, categoryName);
					}
					if (nameChanges.Count > 0)
					{
						new CampaignWebInfo().PubCampaignName(nameChanges, accountId, sessionToken);
					}
					if (platformChanges.Count > 0)
					{
						new CampaignWebInfo().PubCampaignPlatform(platformChanges, accountId, sessionToken, categoryName);
					}
					RefreshCampaignIds();
				}
				else
				{
					Application.DoEvents();
					RefreshCampaignIds();
				}
			}
			catch (Exception ex)
			{
				logger.Error(StringDecryptor.DecryptString2(6544), ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshCampaignIds()
		{
			try
			{
				// For example, a firstCount of 5 with a totalCount of 10 makes the total 15.
				totalCount += firstCount;
				delayMs = firstCount;
				Invoke(new setRunMessage(UpdateProgressLabel), new object[2] { CountLabel, delayMs });
				SetProgress(totalCount);
				new Campaigns().CompletedPubCampaign(keywordTable);
				currentIndex = 0;
				// The first non-zero count wins: adGroupIndex gives stage 1, createdCount2 gives
				// stage 2 and nameChangeCount gives stage 3. If all are zero, RefreshState runs
				// and no ids are loaded.
				if (adGroupIndex > 0)
				{
					currentIndex = 0;
					loadStage = 1;
					adGroupCampaignIds = new AdGroups().getCampaignIdsForPub(accountId2);
					RunAdGroupStep();
				}
				else if (createdCount2 > 0)
				{
					currentIndex = 0;
					loadStage = 2;
					adGroupCampaignIds = new Creatives().getAdGroupIdsAndCampaignIdForPub(accountId2);
					RunAdGroupStep();
				}
				else if (nameChangeCount > 0)
				{
					currentIndex = 0;
					loadStage = 3;
					adGroupCampaignIds = new Keywords().getAdGroupIdsAndCampaignIdForPub(accountId2);
					RunAdGroupStep();
				}
				else
				{
					RefreshState();
				}
			}
			catch (Exception ex)
			{
				logger.Error(StringDecryptor.DecryptString2(6548), ex);
			}
		}
	}
}
