/*
 * Keeps the main window's shared copy, paste, delete and restore commands in step with the
 * selected tab, and handles start-up, goods export and creative links. UpdateButtonStates copies
 * each tab's own delete and restore button state onto the shared toolbar items and context menu
 * items, and switches off the menu items that belong to other tabs. At load, OnFormLoad either
 * opens the account manager when no login account is found, or builds the tree view and may offer
 * a download. ImportAccountFile stages per-account files in a temporary folder for
 * UpdateCampaignsFromFiles and then removes that folder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using App.Security;
using Common;
using Common.Controls;

namespace TaoBaoPririvex
{
  public partial class MainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Copy needs at least one selected row in the current tab's grid. Paste is enabled only when
    /// the first character of myClipboard equals a marker string chosen for that tab.
    /// </summary>
    private void UpdateButtonStates()
    {
      if (tabControlMain.SelectedTab == tabPageKeyword)
      {
        复制.Enabled = grdKeyword.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0;
        粘贴.Enabled = myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(37492);
        删除.Enabled = button_keyword_del.Enabled;
        menuItemKeywordDelete.Enabled = button_keyword_del.Enabled;
        menuItemKeywordRestore.Enabled = button_keyword_restore.Enabled;
        还原.Enabled = button_keyword_restore.Enabled;
        menuItemMyGoodsDelete.Enabled = false;
        menuItemMyGoodsRestore.Enabled = false;
        menuItemCreativeDelete.Enabled = false;
        menuItemCreativeRestore.Enabled = false;
        menuItemCampaignRestore.Enabled = false;
      }
      else if (tabControlMain.SelectedTab == tabPageCreative)
      {
        复制.Enabled = grdCreative.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0;
        粘贴.Enabled = myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(37496);
        删除.Enabled = button_ad_del.Enabled;
        menuItemCreativeDelete.Enabled = button_ad_del.Enabled;
        menuItemCreativeRestore.Enabled = button_ad_restore.Enabled;
        还原.Enabled = button_ad_restore.Enabled;
        menuItemMyGoodsDelete.Enabled = false;
        menuItemMyGoodsRestore.Enabled = false;
        menuItemKeywordDelete.Enabled = false;
        menuItemKeywordRestore.Enabled = false;
        menuItemCampaignRestore.Enabled = false;
      }
      else if (tabControlMain.SelectedTab == tabPageMyGoods)
      {
        复制.Enabled = grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0;
        粘贴.Enabled = myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(37500);
        删除.Enabled = button_bady_del.Enabled;
        还原.Enabled = button_bady_restore.Enabled;
        menuItemMyGoodsDelete.Enabled = button_bady_del.Enabled;
        menuItemMyGoodsRestore.Enabled = button_bady_restore.Enabled;
        menuItemCreativeDelete.Enabled = false;
        menuItemCreativeRestore.Enabled = false;
        menuItemKeywordDelete.Enabled = false;
        menuItemKeywordRestore.Enabled = false;
        menuItemCampaignRestore.Enabled = false;
      }
      else if (tabControlMain.SelectedTab == tabPageCampaign)
      {
        复制.Enabled = grdCampaign.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0;
        粘贴.Enabled = myClipboard.Substring(0, 1) == StringDecryptor.DecryptString2(37504);
        还原.Enabled = button_plan_restore.Enabled;
        menuItemCampaignRestore.Enabled = button_plan_restore.Enabled;
        menuItemCreativeDelete.Enabled = false;
        menuItemCreativeRestore.Enabled = false;
        menuItemKeywordDelete.Enabled = false;
        menuItemKeywordRestore.Enabled = false;
        menuItemMyGoodsDelete.Enabled = false;
        menuItemMyGoodsRestore.Enabled = false;
        删除.Enabled = false;
      }
      else
      {
        删除.Enabled = false;
        还原.Enabled = false;
        粘贴.Enabled = false;
        menuItemCreativeRestore.Enabled = false;
        menuItemKeywordRestore.Enabled = false;
      }
    }

    /// <summary>
    /// Forwards the menu click to the tab's delete button, so both run the same handler and its
    /// checks.
    /// </summary>
    private void OnKeywordDeleteClick(object sender, EventArgs e)
    {
      button_keyword_del.PerformClick();
    }

    /// <summary>
    /// The account folder is filled only when it does not yet exist. If it is left over from an
    /// earlier run, its existing files are passed on unchanged.
    /// </summary>
    private void ImportAccountFile()
    {
      try
      {
        string accountDir = string.Concat(AppDomain.CurrentDomain.BaseDirectory, StringDecryptor.DecryptString2(37508), Common.Strings.Md5Encrypt(StringDecryptor.DecryptString2(37512)).ToLower(), StringDecryptor.DecryptString2(37516));
        string sourceDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringDecryptor.DecryptString2(37520));
        if (!Directory.Exists(accountDir))
        {
          // The list of known accounts decides which source files count as account files.
          ArrayList accounts = new Accounts().GetAllAccout();
          Directory.CreateDirectory(accountDir);
          string[] files = Directory.GetFiles(sourceDir);
          string fileName = string.Empty;
          for (int i = 0; i < files.Length; i++)
          {
            fileName = Path.GetFileName(files[i]);
            // Files whose names lack the marker text, or are shorter than four characters, are
            // never touched.
            if (!fileName.Contains(StringDecryptor.DecryptString2(37524)) || fileName.Length < 4)
            {
              continue;
            }
            // One specific file name is deleted from the source folder instead of being copied.
            if (fileName.ToLower() == StringDecryptor.DecryptString2(37528))
            {
              File.Delete(Path.Combine(sourceDir, fileName));
            }
            else if (fileName.Substring(fileName.LastIndexOf('.')).ToLower() == StringDecryptor.DecryptString2(37532)
                && accounts.Contains(fileName.Substring(0, fileName.LastIndexOf('.'))))
            {
              // File.Copy does not overwrite, but the folder was just created, so names cannot
              // clash.
              File.Copy(Path.Combine(sourceDir, fileName), Path.Combine(accountDir, fileName));
            }
          }
        }
        UpdateCampaignsFromFiles(accountDir, sourceDir);
        // A non-recursive Directory.Delete succeeds only on an empty folder. Otherwise it throws
        // an IOException, which ends the import without a message like any other failure here.
        Directory.Delete(accountDir, false);
      }
      catch { }
    }

    private void OnCampaignGridMouseDown(object sender, MouseEventArgs e)
    {
      ShowGridContextMenu(grdCampaign, e);
    }

    /// <summary>
    /// With no login account, the method shows the form, opens the account manager as an owned
    /// non-modal window, starts the search timer and returns early.
    /// </summary>
    private void OnFormLoad()
    {
      try
      {
        AutoSizeCampaignColumns();
        if (GetLoginAccount() == "")
        {
          SetEnableFalse();
          Visible = true;
          Activate();
          // A placeholder root row is added only when the tree is empty. It takes the tree's
          // default cell style.
          if (((TreeGridNodeCollection)treeView1.Nodes).Count == 0)
          {
            treeView1.Nodes.Add(StringDecryptor.DecryptString2(37564));
            treeView1.Rows[0].DefaultCellStyle = treeView1.DefaultCellStyle;
          }
          AccountManage accountManage = new AccountManage();
          accountManage.Owner = this;
          accountManage.Show();
          // SearchState is set before timer4 starts, so the first tick already sees state 1.
          SearchState = 1;
          timer4.Interval = SearchTimerInterval;
          timer4.Start();
          return;
        }
        if (new Accounts().IsNeedDownLoad())
        {
          InitTreeView(StringDecryptor.DecryptString2(37536));
          keywordHintLabel.Visible = false;
          // Only a Yes answer sets CurrentPath and CurrentKeyword and then runs the download
          // handler directly, with null sender and args.
          if (MessageBox.Show(this, StringDecryptor.DecryptString2(37540), StringDecryptor.DecryptString2(37544), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            CurrentPath = StringDecryptor.DecryptString2(37548);
            CurrentKeyword = StringDecryptor.DecryptString2(37552);
            piclabel_down_PicClik(null, null);
          }
        }
        else
        {
          InitTreeView(StringDecryptor.DecryptString2(37556));
          InitListData(null);
        }
        // Edit state is adjusted only when exactly one tree row is selected.
        if (treeView1.SelectedRows.Count != 1)
        {
          return;
        }
        // A special user name or an empty login token keeps editing disabled. Otherwise
        // SetEnableFalse2 applies the other state.
        if (Config.UName == StringDecryptor.DecryptString2(37560) || GetLoginToken() == "")
        {
          SetEnableFalse();
        }
        else
        {
          SetEnableFalse2();
        }
        ClearPlanInputs();
      }
      catch { }
    }

    private void OnSortLabelClick2(object sender, EventArgs e)
    {
      piclabel_sort_PicClik(null, null);
    }

    /// <summary>
    /// Does nothing further when the helper program file is missing. The export file is written
    /// only on the goods tab, with rows selected and the export folder present.
    /// </summary>
    private void ExportMyGoodsData(object sender, EventArgs e)
    {
      string toolPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringDecryptor.DecryptString2(37568));
      if (!File.Exists(toolPath))
      {
        MessageBox.Show(this, StringDecryptor.DecryptString2(37616), StringDecryptor.DecryptString2(37620), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      string content = string.Empty;
      string exportPath = string.Empty;
      if (tabControlMain.SelectedTab == tabPageMyGoods && grdMyGoods.Rows.GetRowCount(DataGridViewElementStates.Selected) > 0)
      {
        exportPath = Path.Combine(Application.StartupPath, StringDecryptor.DecryptString2(37572));
        if (Directory.Exists(exportPath))
        {
          Process[] processes = Process.GetProcessesByName(StringDecryptor.DecryptString2(37576));
          // If the helper is already running, the user must agree before every process with that
          // name is killed. Declining cancels the whole export.
          if (processes.Length > 0)
          {
            if (MessageBox.Show(this, StringDecryptor.DecryptString2(37580), StringDecryptor.DecryptString2(37584), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
              return;
            }
            for (int i = 0; i < processes.Length; i++)
            {
              processes[i].Kill();
            }
          }
          exportPath = Path.Combine(exportPath, StringDecryptor.DecryptString2(37588));
          // Each row's key cell value is recorded, so rows sharing a key are written only once.
          Hashtable exported = new Hashtable();
          foreach (DataGridViewRow row in grdMyGoods.SelectedRows)
          {
            if (exported.ContainsKey(row.Cells[StringDecryptor.DecryptString2(37592)].Value))
            {
              continue;
            }
            content = string.Concat(content, row.Cells[StringDecryptor.DecryptString2(37596)].Value.ToString(), StringDecryptor.DecryptString2(37600));
            exported.Add(row.Cells[StringDecryptor.DecryptString2(37604)].Value, "");
          }
          // Drops the last two characters of the built text before writing it.
          content = content.Substring(0, content.Length - 2);
          File.WriteAllText(exportPath, content);
        }
      }
      // content stays empty unless the file was written, so the helper is started only after a
      // successful export.
      if (string.IsNullOrEmpty(content))
      {
        return;
      }
      Process.Start(toolPath, string.Concat(StringDecryptor.DecryptString2(37608), exportPath, StringDecryptor.DecryptString2(37612)));
    }

    private void OnCreativeGridCellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // Negative indices come from header clicks and are ignored.
      if (e.RowIndex < 0 || e.ColumnIndex < 0)
      {
        return;
      }
      if (grdCreative.Columns[e.ColumnIndex].Name != StringDecryptor.DecryptString2(37624))
      {
        return;
      }
      // The clicked row's link cell value is passed to Process.Start, which opens it with the
      // shell's default handler.
      Process.Start(grdCreative.Rows[e.RowIndex].Cells[StringDecryptor.DecryptString2(37628)].Value.ToString());
    }
  }
}
