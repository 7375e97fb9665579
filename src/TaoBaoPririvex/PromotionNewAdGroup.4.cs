/*
 * The delegates that the new-ad-group window hands to Invoke, and the members that its other parts
 * call. Loading campaigns and items is written in the issue of this window.
 */
using System;
using System.Windows.Forms;
using Common.Controls;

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
            throw new NotImplementedException();
        }

        protected void HideOpaqueLayer()
        {
            throw new NotImplementedException();
        }

        private void FillCampaignDropDown(string selectedId)
        {
            throw new NotImplementedException();
        }

        private void LoadAdGroupItems()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 下拉框中选中的推广计划的编号
        /// </summary>
        private string getDrpSelectedCampaignId()
        {
            throw new NotImplementedException();
        }

        private void ShowGridContextMenu(PririVexGridView grid, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void InitList()
        {
            throw new NotImplementedException();
        }

        private void ForwardToWindow(int first, int second, IntPtr handle)
        {
            throw new NotImplementedException();
        }
    }
}
