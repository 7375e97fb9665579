/*
 * Colours of the program's look.
 */
using System.Drawing;

namespace TaoBaoPririvex
{
    public static class ThemeColors
    {
        /// <summary>
        /// 选项卡边框的颜色，同窗口中其他边框的钢蓝色
        /// </summary>
        public static Color GetBorderColor()
        {
            return Color.SteelBlue;
        }
    }
}
