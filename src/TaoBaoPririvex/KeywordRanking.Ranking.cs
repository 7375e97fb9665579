/*
 * Tracks keyword search rankings held in resultGrid, the form's results grid. CollectGridRows
 * fills PendingKeywordIds and KeywordRows and resets two status cells on each row, and
 * RefreshRankingData runs it with navigationState just before RunKeywordSearch. BuildKeywordMap
 * must run before ApplyKeywordValues, because it fills the shared KeywordIndex table that
 * ApplyKeywordValues reads to write two cells back per row. The timer handler loads '\xff'-joined
 * ids from the owning MainForm into KeywordCache, refreshes the grid and points the browser at the
 * account page.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using log4net;
using System.Text.RegularExpressions;
using App.Security;
namespace TaoBaoPririvex
{
	public partial class KeywordRanking : Form
	{
		/// <summary>
		/// The default comes from DecryptString2(420) when bItemVIP is true, else from 416. A null,
		/// blank or regex-failing col returns that default. Otherwise the trimmed text is parsed by
		/// float.Parse in the current culture.
		/// </summary>
		private float ParseRankValue(String col, bool bItemVIP)
		{
			float tempNum = 0;
			string tempstr = string.Empty;
			tempstr = bItemVIP ? StringDecryptor.DecryptString2(420) : StringDecryptor.DecryptString2(416);
			tempNum = float.Parse(tempstr);
			if (string.IsNullOrEmpty(col))
			{
				return tempNum;
			}
			col = col.Trim();
			if (string.IsNullOrEmpty(col))
			{
				return tempNum;
			}
			Regex regex = new Regex(StringDecryptor.DecryptString2(424));
			if (!regex.Match(col).Success)
			{
				return tempNum;
			}
			tempNum = float.Parse(col);
			return tempNum;
		}

		/// <summary>
		/// Mode 0 takes every row, mode 1 only rows whose checked cell equals a given string, and
		/// any other mode the selected rows. Both lists are rebuilt from empty, and retryCount
		/// rises by one per row taken.
		/// </summary>
		private void CollectGridRows(int mode)
		{
			PendingKeywordIds=new ArrayList();
			KeywordRows=new ArrayList();
			if (mode==0)
			{
				foreach (DataGridViewRow dataitem in resultGrid.Rows)
				{
					dataitem.Cells[StringDecryptor.DecryptString2(428)].Value=StringDecryptor.DecryptString2(432);
					dataitem.Cells[StringDecryptor.DecryptString2(436)].Value=StringDecryptor.DecryptString2(440);
					// Each id is two cell values joined by a separator, and its row index goes
					// into KeywordRows at the same position.
					PendingKeywordIds.Add(string.Concat(dataitem.Cells[StringDecryptor.DecryptString2(444)].Value, StringDecryptor.DecryptString2(448), dataitem.Cells[StringDecryptor.DecryptString2(452)].Value));
					KeywordRows.Add(dataitem.Index);
					retryCount++;
				}
			}
			else if (mode==1)
			{
				foreach (DataGridViewRow dataitem in resultGrid.Rows)
				{
					if (dataitem.Cells[StringDecryptor.DecryptString2(456)].Value.ToString()!=StringDecryptor.DecryptString2(460))
					{
						continue;
					}
					dataitem.Cells[StringDecryptor.DecryptString2(464)].Value=StringDecryptor.DecryptString2(468);
					dataitem.Cells[StringDecryptor.DecryptString2(472)].Value=StringDecryptor.DecryptString2(476);
					PendingKeywordIds.Add(string.Concat(dataitem.Cells[StringDecryptor.DecryptString2(480)].Value, StringDecryptor.DecryptString2(484), dataitem.Cells[StringDecryptor.DecryptString2(488)].Value));
					KeywordRows.Add(dataitem.Index);
					retryCount++;
				}
			}
			else
			{
				foreach (DataGridViewRow dataitem in resultGrid.SelectedRows)
				{
					dataitem.Cells[StringDecryptor.DecryptString2(492)].Value=StringDecryptor.DecryptString2(496);
					dataitem.Cells[StringDecryptor.DecryptString2(500)].Value=StringDecryptor.DecryptString2(504);
					PendingKeywordIds.Add(string.Concat(dataitem.Cells[StringDecryptor.DecryptString2(508)].Value, StringDecryptor.DecryptString2(512), dataitem.Cells[StringDecryptor.DecryptString2(516)].Value));
					KeywordRows.Add(dataitem.Index);
					retryCount++;
				}
			}
		}

		private void OpenRankingPage()
		{			
			KeywordWebInfo siterank = new KeywordWebInfo();
			siterank.LoadRankingPage(ref this.browser);
		}

		private void OnRankingTimerTick(object sender, EventArgs e)
		{
			// Stopping first makes one tick handle the ids only once.
			this.timer4.Stop();
			MainForm mf=(MainForm)(this.Owner);
			string[] temp=mf.userid.Split('\xff');
			KeywordCache=new Hashtable();
			// The last split part is skipped, so "a\xffb\xff" splits to "a", "b", "" and gives two
			// keys.
			for(int i=0;i<temp.Length-1;i++)
			{
				KeywordCache[temp[i]]="";
			}
			RefreshKeywordGrid();
			// Clearing userid means a later tick does not reload the same ids.
			mf.userid="";
			AccountLoad accountLoad=new AccountLoad();
			this.browser.Url=new Uri(accountLoad.LoadUrl);
		}

		/// <summary>
		/// Adds up the widths of visible columns and remembers the last visible index. With widths
		/// 100 and 150 in a 300-wide grid, the total of 250 is short, so that last column is set to
		/// Fill. If no column is visible, column 0 gets Fill. Exceptions, such as a grid with no
		/// columns, are logged and not raised.
		/// </summary>
		private void AutoSizeColumns(DataGridView gridView)
		{
			try
			{
				int cellTotleWidth=0;
				int itemEach=0;
				for(int j=0;j<gridView.Columns.Count;j++)
				{
					if(gridView.Columns[j].Visible==false)
					{
						continue;
					}
					cellTotleWidth=cellTotleWidth+gridView.Columns[j].Width;
					itemEach=j;
				}
				if (cellTotleWidth>=gridView.Width)
				{
					return;
				}
				gridView.Columns[itemEach].AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;
				gridView.Columns[itemEach].Width=80;
			}
			catch (Exception e)
			{
				logger.Error(e);
			}
		}

		/// <summary>
		/// Each value is two cell texts joined by a separator, keyed by the row's key cell value.
		/// </summary>
		private void BuildKeywordMap()
		{
			KeywordIndex=new Hashtable();
			foreach (DataGridViewRow dataitem in resultGrid.Rows)
			{
				if (dataitem.Cells[StringDecryptor.DecryptString2(520)].Value.ToString()!=StringDecryptor.DecryptString2(524))
				{
					continue;
				}
				KeywordIndex[dataitem.Cells[StringDecryptor.DecryptString2(528)].Value]=string.Concat(dataitem.Cells[StringDecryptor.DecryptString2(532)].Value.ToString(), StringDecryptor.DecryptString2(536), dataitem.Cells[StringDecryptor.DecryptString2(540)].Value.ToString());
			}
		}

		private void ApplyKeywordValues()
		{
			int rowCount=0;
			foreach (DataGridViewRow dataitem in resultGrid.Rows)
			{
				rowCount++;
				// Only the first KeywordIndex.Count rows are checked. With 3 entries, the loop
				// stops at the fourth row.
				if (rowCount>KeywordIndex.Count)
				{
					break;
				}
				if (!KeywordIndex.Contains(dataitem.Cells[StringDecryptor.DecryptString2(544)].Value))
				{
					continue;
				}
				// This assumes the stored text holds a '\xff', so that values[1] exists.
				string[] values=KeywordIndex[dataitem.Cells[StringDecryptor.DecryptString2(548)].Value].ToString().Split('\xff');
				dataitem.Cells[StringDecryptor.DecryptString2(552)].Value=values[0];
				dataitem.Cells[StringDecryptor.DecryptString2(556)].Value=values[1];
			}
		}

		private void StartRanking(string[] keywords)
		{
			BuildKeywordMap();
			HideOpaqueLayer();
			// The title string is chosen by whether the form is currently shown.
			if (this.Visible)
			{
				this.Text=StringDecryptor.DecryptString2(564);
			}
			else
			{
				this.Text=StringDecryptor.DecryptString2(560);
			}
		}

		/// <summary>
		/// Returns 17 header strings, in the order the export columns take.
		/// </summary>
		private ArrayList BuildExportHeaders()
		{
			ArrayList rankingGridHeaders=new ArrayList();
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(568));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(572));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(576));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(580));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(584));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(588));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(592));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(596));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(600));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(604));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(608));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(612));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(616));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(620));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(624));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(628));
			rankingGridHeaders.Add(StringDecryptor.DecryptString2(632));
			return rankingGridHeaders;
		}

		private void RefreshRankingData()
		{
			this.Text=StringDecryptor.DecryptString2(636);
			// Resetting RankPosition before collecting rows makes the search start from position
			// 0.
			RankPosition=0;
			CollectGridRows(navigationState);
			RunKeywordSearch();
		}
	}
}
