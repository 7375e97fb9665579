/*
 * Loads the keyword rows of the ad selected in treeView1 into grdKeyword, then shapes that grid
 * from stored settings, and adds three small event handlers. filtting picks a data path from
 * drpLookUp: four fixed entries query Keywords.LocalKeywordData with creativeFilter, while any
 * other entry is looked up through AdSearchs and its stored value becomes the filter. After the
 * table is bound, the grid gets its headers, a fixed set of visible columns, the columns
 * NotDisplay lists as hidden, the saved sort, a fixed set of hidden columns, and display indexes
 * from a second NotDisplay list. Each later step overrides the earlier ones. The other handlers
 * outline a tab header and forward clicks to the existing sort and delete handlers.
 */
using App.Security;
using Common;
using Common.Controls;
using Microsoft.WindowsAPICodePack.Taskbar;
using NetServ.Net.Json;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Web;
using System.Web.Services.Description;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace TaoBaoPririvex
{
   public partial class MainForm: Form
   {
      //关键词过滤

      private void filtting()
      {
         // The load runs only when StringDecryptor.TryDecryptResource(2016) returns false;
         // otherwise the grid is left as it was. The outer catch swallows every exception, so any
         // failure below ends the method silently and can leave the grid partly updated.
         if (!StringDecryptor.TryDecryptResource(2016))
         {
            try
            {
               // With no selected row, nothing happens at all, and creativeHintLabel keeps its
               // current visibility.
               if (treeView1.SelectedRows.Count > 0)
               {
                  // GetSortMethod must return at least two entries for keywordColumn. The first
                  // two become the last two arguments of LocalKeywordData, so the query result
                  // arrives already ordered.
                  string[] columnsort = GetSortMethod(keywordColumn);
                  // The ad id comes from the first cell of the first selected row; when several
                  // rows are selected, only that one is used.
                  string AD_id = treeView1.SelectedRows[0].Cells[0].Value.ToString();
                  DataTable dtlocalkeywordsearch;

                  // These four fixed lookup entries take the direct path with creativeFilter. Any
                  // other entry is treated as the name of a saved search.
                  if (drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(37900) || drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(37904) || drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(37908) || drpLookUp.SelectedItem.ToString() == StringDecryptor.DecryptString2(37912))
                  {
                     dtlocalkeywordsearch = new Keywords().LocalKeywordData(AD_id, GetSearchText(), creativeFilter, LoadDataType(), columnsort[0], columnsort[1]);
                  }
                  else
                  {
                     string SerachLookup = drpLookUp.SelectedItem.ToString();
                     // The query text is a fixed prefix joined to the selected entry, and the
                     // result is kept in the searchResults field. If it has no rows, Rows[0]
                     // throws and the outer catch ends the load before the grid is touched.
                     searchResults = new AdSearchs().GetSearchByDynic(StringDecryptor.DecryptString2(37916) + SerachLookup);
                     // One column of the first matching row replaces creativeFilter as the filter
                     // argument; any other matching rows are ignored.
                     string SearchName = searchResults.Rows[0][StringDecryptor.DecryptString2(37920)].ToString();
                     dtlocalkeywordsearch = new Keywords().LocalKeywordData(AD_id, GetSearchText(), SearchName, LoadDataType(), columnsort[0], columnsort[1]);
                  }
                  // A null table skips all grid setup, but the hint label below is still hidden.
                  if (dtlocalkeywordsearch != null)
                  {
                     // Data property names and headers are set on the existing columns before the
                     // new table is bound, so binding fills columns under their new property
                     // names.
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37924)].DataPropertyName = StringDecryptor.DecryptString2(37928);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37932)].HeaderText = StringDecryptor.DecryptString2(37936);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37940)].HeaderText = StringDecryptor.DecryptString2(37944);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37948)].HeaderText = StringDecryptor.DecryptString2(37952);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37956)].HeaderText = StringDecryptor.DecryptString2(37960);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37964)].HeaderText = StringDecryptor.DecryptString2(37968);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37972)].DataPropertyName = StringDecryptor.DecryptString2(37976);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37980)].HeaderText = StringDecryptor.DecryptString2(37984);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37988)].HeaderText = StringDecryptor.DecryptString2(37992);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(37996)].HeaderText = StringDecryptor.DecryptString2(38000);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38004)].HeaderText = StringDecryptor.DecryptString2(38008);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38012)].HeaderText = StringDecryptor.DecryptString2(38016);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38020)].HeaderText = StringDecryptor.DecryptString2(38024);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38028)].HeaderText = StringDecryptor.DecryptString2(38032);

                     // Failures during binding or the visibility pass are swallowed here, and
                     // execution still goes on to the sort and ordering steps below.
                     try
                     {
                        this.grdKeyword.DataSource = dtlocalkeywordsearch;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38036)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38040)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38044)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38048)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38052)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38056)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38060)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38064)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38068)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38072)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38076)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38080)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38084)].Visible = true;
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38088)].Visible = true;

                        // NotDisplay returns a settings list whose first entry is dropped. The
                        // remaining entries are column names to hide.
                        ArrayList noDisplay = new ArrayList(NotDisplay(StringDecryptor.DecryptString2(38092)));
                        noDisplay.RemoveAt(0);
                        string[] noDisplayList = (string[])noDisplay.ToArray(typeof(string));
                        // The presence of this fixed value in the list turns off user column
                        // resizing. The columns are auto-sized in both branches.
                        if (noDisplayList.Contains(StringDecryptor.DecryptString2(38096)))
                        {
                           this.grdKeyword.AllowUserToResizeColumns = false;
                           AutoSizeGridColumns(this.grdKeyword);
                        }
                        else
                        {
                           this.grdKeyword.AllowUserToResizeColumns = true;
                           AutoSizeGridColumns(this.grdKeyword);
                        }
                        // Every listed entry except one fixed value is used as a column name and
                        // hidden, which overrides the Visible = true set above. An unknown name
                        // throws and aborts the rest of this inner block.
                        for (int i = 0; i < noDisplayList.Length; i++)
                        {
                           if (noDisplayList[i] != StringDecryptor.DecryptString2(38100))
                           {
                              this.grdKeyword.Columns[noDisplayList[i]].Visible = false;
                           }
                        }
                     }
                     catch
                     {
                     }
                     // Rows collected in pendingRows before this reload are discarded each time
                     // the grid is rebound.
                     this.pendingRows = new ArrayList();
                     // The saved sort is applied before the fixed columns are hidden, so those
                     // columns stay hidden whatever the sort settings say.
                     ApplyColumnSort(ref this.grdKeyword, keywordColumn);
                     // These eleven columns are always hidden after the user settings are applied,
                     // so the settings cannot reveal them.
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38104)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38108)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38112)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38116)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38120)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38124)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38128)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38132)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38136)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38140)].Visible = false;
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38144)].Visible = false;
                     AutoSizeGridColumns(this.grdKeyword);

                     // The cell-click handler is run with null sender and args so dependent
                     // controls refresh for the new rows. It must therefore tolerate nulls.
                     KeywordGridCellClick(null, null);
                     // A second NotDisplay list, again minus its first entry, holds display
                     // indexes by position. Entry 0 goes to the first fixed column, entry 1 to the
                     // next, and so on; for example, an entry of "3" moves that column to position
                     // 3.
                     ArrayList aryNotDisplay = new ArrayList(NotDisplay(StringDecryptor.DecryptString2(38148)));
                     aryNotDisplay.RemoveAt(0);
                     string[] noDisplayLists = (string[])aryNotDisplay.ToArray(typeof(string));
                     // At least 13 entries are required. A shorter list or a non-numeric entry
                     // throws, and the outer catch then leaves the later columns unordered and the
                     // hint label visible.
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38152)].DisplayIndex = Convert.ToInt16(noDisplayLists[0]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38156)].DisplayIndex = Convert.ToInt16(noDisplayLists[1]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38160)].DisplayIndex = Convert.ToInt16(noDisplayLists[2]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38164)].DisplayIndex = Convert.ToInt16(noDisplayLists[3]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38168)].DisplayIndex = Convert.ToInt16(noDisplayLists[4]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38172)].DisplayIndex = Convert.ToInt16(noDisplayLists[5]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38176)].DisplayIndex = Convert.ToInt16(noDisplayLists[6]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38180)].DisplayIndex = Convert.ToInt16(noDisplayLists[7]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38184)].DisplayIndex = Convert.ToInt16(noDisplayLists[8]);
                     // int.Parse and Convert.ToInt16 both reject non-numeric text. Convert.ToInt16
                     // also throws for values above 32767.
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38188)].DisplayIndex = int.Parse(noDisplayLists[9]);

                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38192)].DisplayIndex = Convert.ToInt16(noDisplayLists[10]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38196)].DisplayIndex = Convert.ToInt16(noDisplayLists[11]);
                     this.grdKeyword.Columns[StringDecryptor.DecryptString2(38200)].DisplayIndex = Convert.ToInt16(noDisplayLists[12]);
                     // The fourteenth index is optional, so settings lists with only 13 entries
                     // still work.
                     if (noDisplayLists.Length > 13)
                     {
                        this.grdKeyword.Columns[StringDecryptor.DecryptString2(38204)].DisplayIndex = Convert.ToInt16(noDisplayLists[13]);
                     }
                  }
                  // The hint label is hidden after every load that completes, including one with a
                  // null table.
                  creativeHintLabel.Visible = false;

               }
            }
            catch
            {
            }
         }
      }

      private void OnPicLabelSortClick(object sender, EventArgs e)
      {
         // The sort logic is reused by calling piclabel_sort_PicClik with null arguments, so that
         // handler must not depend on sender or args.
         piclabel_sort_PicClik(null, null);
      }

      private void DrawTabBorder(object sender, TabControlEventArgs e)
      {//只显示一个tabpage的线框

         // The outline is drawn only when StringDecryptor.TryDecryptResource(2020) returns true.
         if (!StringDecryptor.TryDecryptResource(2020))
            return;
         using (Pen p = new Pen(ThemeColors.GetBorderColor()))
         {
            // The drawing goes straight to the control surface rather than through a Paint
            // handler. The pen is released by the using block, but g is not.
            Graphics g = tabControlMain.CreateGraphics();
            Rectangle r = tabControlMain.GetTabRect(e.TabPageIndex);
            // The rectangle shrinks by one pixel on each side, then loses one more pixel of width
            // and height because DrawRectangle draws its right and bottom edges at x+width and
            // y+height. For example, a header rectangle of 0,0,80,24 becomes 1,1,77,21, and the
            // outline covers x 1 to 78 and y 1 to 22.
            r.Inflate(-1, -1);
            r.Height -= 1; r.Width -= 1;
            g.DrawRectangle(p, r);
         }
      }

      private void OnAdDeleteClick(object sender, EventArgs e)
      {
         // PerformClick raises the delete button's own Click event, so deletion runs through the
         // same handler as a direct button press.
         button_ad_del.PerformClick();
      }
   }
}
