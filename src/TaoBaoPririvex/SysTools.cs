/*
 * Small helpers of the price window: choosing a file and reading numbers from text.
 */
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public static class SysTools
    {
        /// <summary>
        /// 打开文件对话框，返回选中的文件；取消时为空串
        /// </summary>
        /// <param name="owner">对话框的所有者</param>
        /// <param name="title">对话框标题</param>
        /// <param name="initialDirectory">起始目录</param>
        public static string OpenFileDia(IWin32Window owner, string title, string initialDirectory)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.InitialDirectory = initialDirectory;
                return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        /// <summary>
        /// 文本转为整数，不是整数时为0
        /// </summary>
        public static int GetInt(string text)
        {
            int value;
            return int.TryParse(text.Trim(), out value) ? value : 0;
        }

        /// <summary>
        /// 文本转为小数，不是数字时为0
        /// </summary>
        public static double GetDouble(string text)
        {
            double value;
            return double.TryParse(text.Trim(), out value) ? value : 0;
        }
    }
}
