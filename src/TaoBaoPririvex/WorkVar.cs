/*
 * Working values shared by the windows.
 */
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public static class WorkVar
    {
        /// <summary>
        /// 打开文件对话框的起始目录，默认为程序目录
        /// </summary>
        public static string InitPath = Application.StartupPath;
    }
}
