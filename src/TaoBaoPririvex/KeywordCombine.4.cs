/*
 * The delegates KeywordCombine hands to Invoke, the keyword returned in the single-select mode,
 * and the steps of the combine job that are not written yet. MainForm finds this window among its
 * owned forms by the Name "frmKeywordCombine".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class KeywordCombine : Form
    {
        private delegate void setValue(string value);
        private delegate void setDataRow(DataRow row);
        private delegate void doTheFoction();
        private delegate HtmlDocument getDoc(string html);
        private delegate bool enterCode(string url);
        private delegate bool checkTheInput();

        /// <summary>
        /// 单选模式下选中的关键字，窗口关闭后由调用方读取
        /// </summary>
        public string StrValue;

        /// <summary>
        /// 创建控件并设置窗口名称
        /// </summary>
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }

        private bool CheckInput()
        {
            throw new NotImplementedException();
        }

        private void CombineKeywords()
        {
            throw new NotImplementedException();
        }

        private void ShowCombineResult()
        {
            throw new NotImplementedException();
        }

        private HtmlDocument LoadHtmlDocument(string html)
        {
            throw new NotImplementedException();
        }

        private IList<string> GetTableKeywords(DataTable table)
        {
            throw new NotImplementedException();
        }

        private string Getfrom<T>(IList<T> items)
        {
            throw new NotImplementedException();
        }
    }
}
