/*
 * Opens a folder in the system's file browser.
 */
using System.Diagnostics;

namespace TaoBaoPririvex
{
    public static class AccessUtil
    {
        /// <summary>
        /// 打开文件夹
        /// </summary>
        public static void OpenFolder(string path)
        {
            Process.Start(path);
        }
    }
}
