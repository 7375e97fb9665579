/*
 * The program's start: the main window.
 */
using System;
using System.Windows.Forms;
using log4net;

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
            Application.ThreadException += (sender, e) => LogManager.GetLogger(typeof(Program)).Error(e.Exception);
            Application.Run(new MainForm());
        }
    }
}
