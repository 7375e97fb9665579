/*
 * Drives the main window of a marketplace pay-per-click tool. It pastes copied keyword rows into
 * the keyword group selected in treeView1, in batches, and refreshes the list. It also writes a
 * daily budget typed in txt_plan_limit into every campaign row, and opens modal add or edit
 * creative, settings and about dialogs. Several handlers share state with the rest of the form
 * through fields such as CurrentPath, CurrentKeyword, SearchState and ProgressPercent. They also
 * use timer2 and timer4, whose ticks carry out the deferred refresh or progress work.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using log4net;
using NetServ.Net.Json;
using System.Web;


using Common.Controls;

namespace TaoBaoPririvex {
    public partial class MainForm : System.Windows.Forms.Form {

		  /// <summary>
		  /// Pastes the rows held in dtForCopyAndCut into the keyword group selected in treeView1.
		  /// Up to MinSelectionCount rows are pasted in one call; more are split into batches, with
		  /// LoadWorker reporting progress. Any exception after the group check is shown in a
		  /// message box.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void ProcessPasteKeywords()
      {
          string groupId;
          int copiedCount, existingCount, sqlIndex, batchStart, batchEnd;
          string[] pasteSqlString;
          int j, k;
          string[] keyWordArr;
          Common.Controls.TreeGridNode tn;

          // The first selected tree row's Tag is the group id passed to the Keywords business
          // layer; if it cannot take keywords, nothing is pasted.
          if (!new Keywords().CanBeCreate(treeView1.SelectedRows[0].Tag.ToString()))
          {
              MessageBox.Show(this, "请选择关键词分组！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
          }

          try
          {
              copiedCount = dtForCopyAndCut.Rows.Count;

              existingCount = new Keywords().GetNomalCountByParentId(treeView1.SelectedRows[0].Tag.ToString());

              // Rejects the paste when copied rows plus the group's existing normal keywords
              // exceed 200; for example, 150 copied into a group holding 60 gives 210 and is
              // refused.
              if (copiedCount + existingCount > 200)
              {
                  MessageBox.Show(this, "限制200个关键词，示例科技", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return;
              }

              // Small paste: the whole table goes to PasteKeyword at once, the keyword tab is
              // shown and the list reloads.
              if (copiedCount <= MinSelectionCount)
              {
                  new Keywords().PasteKeyword(dtForCopyAndCut, treeView1.SelectedRows[0].Tag.ToString());

                  if (tabControlMain.SelectedTab != tabPageKeyword)
                  {
                      tabControlMain.SelectedTab = tabPageKeyword;
                  }
                  InitListData(null);

                  tn = (Common.Controls.TreeGridNode)treeView1.SelectedRows[0];

                  // The font refresh runs only when both the selected node's parent and
                  // grandparent have a value in their first cell.
                  if (tn.Parent.Cells[0].Value != null && tn.Parent.Parent.Cells[0].Value != null)
                  {
                      SetTreeViewNodeFont();
                  }
              }
              else
              {
                  // Batched path, traced with MinSelectionCount 50 and 120 rows. Rows 0-49 are
                  // pasted and progress is reported at 50. Rows 50-99 follow and progress is
                  // reported at 100. The last 20 rows, 100-119, are pasted without a report,
                  // because batchEnd-batchStart is 20. The loop then ends with batchEnd and j
                  // both at 120.
                  groupId = treeView1.SelectedRows[0].Tag.ToString();

                  batchStart = 0;
                  batchEnd = MinSelectionCount;
                  j = batchStart;

                  while (j < batchEnd)
                  {
                      // BulidThePasteSql returns two strings per row, so the array holds twice the
                      // batch length, and sqlIndex advances by 2.
                      pasteSqlString = new string[(batchEnd - batchStart) * 2];
                      sqlIndex = 0;

                      for (k = batchStart; k < batchEnd; k += 1)
                      {
                          keyWordArr = new Keywords().BulidThePasteSql(dtForCopyAndCut.Rows[k], groupId);
                          pasteSqlString[sqlIndex] = keyWordArr[0];
                          pasteSqlString[sqlIndex + 1] = keyWordArr[1];
                          sqlIndex += 2;
                          j += 1;
                      }
                      new Keywords().PasteKeyword(pasteSqlString);

                      // The progress report is skipped for the final batch, whether it is short
                      // or ends exactly at copiedCount, because the final report is made after
                      // the loop.
                      if (batchEnd - batchStart == MinSelectionCount && batchEnd != copiedCount)
                      {
                          LoadWorker.ReportProgress(batchEnd);
                      }

                      batchStart = batchEnd;
                      if (copiedCount - batchEnd < MinSelectionCount)
                      {
                          batchEnd = copiedCount;
                      }
                      else
                      {
                          batchEnd += MinSelectionCount;
                      }
                  }

                  // After all batches, the group is refreshed for duplicate keywords, and progress
                  // is reported with the full count copiedCount.
                  new Keywords().ReflashTheSameKeyword(groupId);
                  LastProgressIndex = batchEnd;
                  LoadWorker.ReportProgress(copiedCount);
              }
              UpdateStatusText(grdKeyword);
          }
          catch (Exception ex)
          {
              MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

        }


		  /// <summary>
		  /// Applies the daily budget from txt_plan_limit to every campaign row. "全店" or an empty
		  /// box writes 0. Any other value is parsed and raised to at least 30, so "12" writes 30
		  /// and "45.5" writes 45.5.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void UpdateCampaignProgress(object sender, System.EventArgs e)
      {          
          float count;
          string plansos;


          // Acts only while the text box has focus, so text set from code, for example by
          // ChoosePlan, does not rewrite every campaign.
          if (!txt_plan_limit.Focused)
          {
              return;
          }

          plansos = txt_plan_limit.Text.Trim();
          count = 0;

          if (plansos != "全店" && plansos != "")
          {
              count = ParseAmount(plansos, false);
 
              if (count < 30)
              {
                  count = 30;
              }
          }

          foreach (DataGridViewRow row in grdCampaign.Rows)
          {
              RefreshCampaignRowStatus(row, "campaignBudget_day", count.ToString(), "每日预算");
          }

          ProgressPercent = 100;
          timer2.Interval = timerInterval;
          timer2.Start();
        }



		  /// <summary>
		  /// Treated the same as clicking the creative button.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnRefreshButtonClick(object sender, System.EventArgs e)
      {
          button_creative_Click(null, null);
      }

        
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnPlaceholderEvent()
      {
      }
        

		  /// <summary>
		  /// Sets SearchState to 2 and starts timer4, leaving the search work to timer4's tick
		  /// after SearchTimerInterval rather than to each text change.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnSearchTextChanged(object sender, Common.Controls.PririVexSearchTextBox.TextChangeEventArgs e)
      {
          SearchState = 2;

          timer4.Interval = SearchTimerInterval;
          timer4.Start();
       }
        

		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnAboutMenuClick(object sender, System.EventArgs e)
      {
          About about;

          about = new About();

          about.Owner = this;
          // CurrentPath is set before the modal dialog opens, so anything that reads it while
          // About is showing sees the version label text.
          CurrentPath = lblVersion.Text;

          about.ShowDialog();
        }
        


		  /// <summary>
		  /// Each tree selection change refills txt_plan_limit from the tree's first node through
		  /// ChoosePlan.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnTreeViewSelectionChanged(object sender, System.EventArgs e)
      {
          ChoosePlan(treeView1.Nodes[0], txt_plan_limit);
        }


		  /// <summary>
		  /// Header clicks (RowIndex -1) are ignored. The depth of the selected tree node decides
		  /// which creative cell feeds SelectTreeNodes: cell index 1 when the parent has no
		  /// first-cell value, the column named "أس" when only the grandparent has none, and no
		  /// call at deeper levels.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnCreativeGridCellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Common.Controls.TreeGridNode tn;

            if(e.RowIndex != -1)
            {
                tn = (Common.Controls.TreeGridNode)treeView1.SelectedRows[0];

                if (tn.Parent.Cells[0].Value == null)
                {
                    SelectTreeNodes((grdCreative.Rows[e.RowIndex].Cells[1]).Value.ToString(), 2);
                }
                else if (tn.Parent.Parent.Cells[0].Value == null)
                {
                    SelectTreeNodes((grdCreative.Rows[e.RowIndex].Cells["أس"]).Value.ToString(), 2);
                }

            }


        }
        

		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnKeywordPictureClick(object sender, System.EventArgs e)
        {
            piclabel_keyword_PicClik(null, null);
        }


        /// <summary>
        /// Copies the current text into ChkText, then rebuilds the tree; errors from the rebuild
        /// are swallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializeSearchBox()
        {
            txtSearch.ChkText = txtSearch.Text;
            try
            {
                RefreshTreeViewNodes();
            }
            catch
            {
            }
        }


		  /// <summary>
		  /// Starts Tool.exe; any failure to start it is caught and reported in a message box.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnHelpLinkClick(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start("Tool.exe", AppDomain.CurrentDomain.BaseDirectory + "\\Tool.exe");
            }
            catch
            {
                MessageBox.Show(this, "请注意：工具运行失败自动上报IT错误。", "请注意");
            }
        }
        

		  /// <summary>
		  /// A non-null creativeId opens the dialog in edit mode, with a 保存 button. Otherwise a new
		  /// creative is allowed only when Creatives().CanBeCreate accepts the campaign; if not,
		  /// the 20-creative limit message is shown.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void ShowAddCreativeDialog(string campaignId, string creativeId)
        {
            AddCreative ac;
            
            if (null != creativeId)
            {
                CurrentPath = string.Concat(campaignId, "修改创意", creativeId);

                ac = new AddCreative();

                ac.btnSubmit.Text = "保存(&S)";

                ac.Owner = this;

                ac.ShowDialog();
            }
            else if (new Creatives().CanBeCreate(campaignId))
            {
                CurrentPath = string.Concat(campaignId, "新增创意", creativeId);
                // CurrentKeyword is primed before the modal dialog; if it reads "1" afterwards, a
                // refresh is scheduled through timer4 with SearchState 2.
                CurrentKeyword = "默认创建创意";

                ac = new AddCreative();

                ac.Owner = this;
               
                ac.ShowDialog();

                if (CurrentKeyword == "1")
                {
                    SearchState = 2;
                    timer4.Interval = timerInterval;
                    timer4.Start();
                }
             }
            else
            {
                 MessageBox.Show(this, "计划下的创意个数最多为20个！", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Whatever branch ran, progress is set to 100 and timer2 is restarted.
            ProgressPercent = 100;
            timer2.Interval = timerInterval;
            timer2.Start();
        }
        

		  /// <summary>
		  /// Opens the settings window modally, owned by this form.
		  /// </summary>
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  void OnSettingsMenuClick(object sender, System.EventArgs e)
        {
            Settingfrm sf;

            sf = new Settingfrm();
            sf.Owner = this;

            sf.ShowDialog();
        }

        

    }
}
