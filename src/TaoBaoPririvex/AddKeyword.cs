/*
 * Adds keywords to the selected ad group.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddKeyword : Form
    {
        public AddKeyword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主窗口在CurrentPath（Add）里放推广组的本地ID；加入后在CurrentKeyword（Other）里交回"1"
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            MainForm mainForm = (MainForm)Owner;
            string groupId = mainForm.Add;
            Keywords keywords = new Keywords();
            // 组内已有的词和重复输入的词都只加一次
            Hashtable current = keywords.GetCurrentKeyword(groupId);
            ArrayList list = new ArrayList();
            int num = -1;
            foreach (string line in txtKeywords.Lines)
            {
                string word = line.Trim();
                if (word == "" || current.Contains(word))
                {
                    continue;
                }
                list.AddRange(keywords.BulidTheAddSql(word, groupId, ref num));
                current.Add(word, "");
            }
            if (list.Count == 0)
            {
                lblTip.Text = "请输入组内还没有的关键词，每行一个";
                txtKeywords.Focus();
                return;
            }
            if (keywords.GetKeywordNumber(groupId) + list.Count / 2 > 200)
            {
                lblTip.Text = "每个推广组最多200个关键词";
                return;
            }
            keywords.DoTheSqlWithArrayList(list);
            mainForm.Other = "1";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
