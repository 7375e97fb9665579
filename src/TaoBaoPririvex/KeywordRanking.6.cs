/*
 * The parts of the keyword ranking window that are not written yet: its controls, the refresh
 * button's step and the writing of the export text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class KeywordRanking : Form
    {
        /// <summary>
        /// 创建控件
        /// </summary>
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }

        private void RefreshRanking()
        {
            throw new NotImplementedException();
        }

        private void SaveTextToStream(string text, Stream stream)
        {
            throw new NotImplementedException();
        }
    }
}
