/*
 * The program's start: the trial check, then the main window. A refused licence ends the program.
 */
using System;
using System.ComponentModel;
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
            try
            {
                new Licensing.TrialLicenseProvider.LicenseValidator().ValidateLicenseType();
            }
            catch (LicenseException)
            {
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
