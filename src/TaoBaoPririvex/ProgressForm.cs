/*
 * The progress of a background job of the main window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// 进度的最大值
        /// </summary>
        public int MaxValue { get; set; }

        /// <summary>
        /// 是否显示不确定进度
        /// </summary>
        public bool IsShowFuzzy { get; set; }

        public void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
