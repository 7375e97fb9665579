/*
 * The delegates that the new-ad-group window hands to Invoke, and the members that its other parts
 * call: the loading overlay, the campaign drop-down, the item list and its loader, and the
 * column menu.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.DB;

namespace TaoBaoPririvex
{
    public partial class PromotionNewAdGroup
    {
        /// <summary>
        /// 在界面线程把html写入文档并返回
        /// </summary>
        private delegate HtmlDocument getDoc(string html);

        /// <summary>
        /// 在界面线程获取推广计划
        /// </summary>
        private delegate void getcampaign(string cookie, string unitId, string[] request);

        /// <summary>
        /// 文字的长度
        /// </summary>
        private int GetTextLength(string text)
        {
            return text.Length;
        }

        protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
        {
            if (loadingOverlay == null)
            {
                loadingOverlay = new OpaquePanel(alpha, showLoadingImage);
                loadingOverlay.Dock = DockStyle.Fill;
                control.Controls.Add(loadingOverlay);
            }
            loadingOverlay.BringToFront();
            loadingOverlay.Visible = true;
        }

        protected void HideOpaqueLayer()
        {
            if (loadingOverlay != null)
            {
                loadingOverlay.Visible = false;
            }
        }

        /// <summary>
        /// 用本地的推广计划填充下拉框，并选中编号为 selectedId 的计划（没有时选第一个）。
        /// </summary>
        private void FillCampaignDropDown(string selectedId)
        {
            drpCampaigns.Items.Clear();
            DataSet set = DataBase.ExecuteDataSet("select * from tb_campaign", "tb_campaign");
            if (set == null)
            {
                return;
            }
            foreach (DataRow row in set.Tables[0].Rows)
            {
                ClsItemObject item = new ClsItemObject(row["title"].ToString(), row["campaignid"].ToString());
                drpCampaigns.Items.Add(item);
                if (item.Value == selectedId)
                {
                    drpCampaigns.SelectedItem = item;
                }
            }
            if (drpCampaigns.SelectedIndex < 0 && drpCampaigns.Items.Count > 0)
            {
                drpCampaigns.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 后台线程：从推广平台取选中计划可推广的宝贝，每项的值为表格一行的各列，加入宝贝列表。
        /// </summary>
        private void LoadAdGroupItems()
        {
            try
            {
                string selectedId = (string)Invoke(new Func<string>(getDrpSelectedCampaignId));
                Hashtable items = new Hashtable();
                new AdGroupWebInfo().GetAdGroup(null, selectedId, 0, cookie, webClient, ref items, new Hashtable());
                Invoke(new MethodInvoker(delegate
                {
                    DataTable table = ((DataView)grdAllItems.DataSource).Table;
                    foreach (DictionaryEntry entry in items)
                    {
                        table.Rows.Add((object[])entry.Value);
                    }
                    ShowStatusText(table.Rows.Count, 0, 0);
                    HideOpaqueLayer();
                    DropDownForm.GetInstance().Visible = false;
                }));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                logger.Error("加载宝贝出错" + ex);
                BeginInvoke(new MethodInvoker(delegate
                {
                    HideOpaqueLayer();
                    errorLabel.Text = "加载宝贝出错，请稍后再试";
                    errorLabel.Show();
                }));
            }
        }

        /// <summary>
        /// 下拉框中选中的推广计划的编号
        /// </summary>
        private string getDrpSelectedCampaignId()
        {
            ClsItemObject item = drpCampaigns.SelectedItem as ClsItemObject;
            return item == null ? string.Empty : item.Value;
        }

        /// <summary>
        /// 右键时列出表格的各列，已显示的列 MergeIndex 为4，隐藏的为-1。
        /// </summary>
        private void ShowGridContextMenu(PririVexGridView grid, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            contextmenu1.Items.Clear();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.HeaderText == string.Empty)
                {
                    continue;
                }
                ToolStripItem item = contextmenu1.Items.Add(column.HeaderText);
                item.Tag = column.Name;
                item.MergeIndex = column.Visible ? 4 : -1;
            }
            contextmenu1.Show(grid, e.Location);
        }

        /// <summary>
        /// 新建空的宝贝列表：勾选列和图片列，其余列由加载的宝贝带来。
        /// </summary>
        private void InitList()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Checktype");
            table.Columns.Add("ImageData", typeof(byte[]));
            grdAllItems.DataSource = table;
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ForwardToWindow(int first, int second, IntPtr handle)
        {
            PostMessage(handle, first, new IntPtr(second), IntPtr.Zero);
        }

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr handle, int message, IntPtr wParam, IntPtr lParam);
    }
}
