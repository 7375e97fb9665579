/*
 * The program's start: the main window.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public static class Program
    {
        /// <summary>
        /// 程序当前的状态文字
        /// </summary>
        public static string Status = string.Empty;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
