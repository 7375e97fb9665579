/*
 * Helpers of the main window: the program folder and switching its menus on and off.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public class Util
    {
        /// <summary>
        /// 程序目录，以目录分隔符结尾
        /// </summary>
        public static string GetAppPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// 启用或禁用窗口中的全部菜单栏
        /// </summary>
        public void setMenuEnabled(Form form, bool enabled)
        {
            SetMenuEnabled(form.Controls, enabled);
        }

        private static void SetMenuEnabled(Control.ControlCollection controls, bool enabled)
        {
            foreach (Control control in controls)
            {
                if (control is MenuStrip)
                {
                    control.Enabled = enabled;
                }
                else
                {
                    SetMenuEnabled(control.Controls, enabled);
                }
            }
        }
    }
}
