using System.Drawing;
using System.Runtime.CompilerServices;

namespace TaoBaoPririvex
{
    internal partial class CheckBoxHeaderCell
    {
        /// <summary>
        /// Ends the constructor: the box has no place and no size until the first Paint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ResetCheckBoxBounds(CheckBoxHeaderCell cell)
        {
            cell.checkBoxLocation = default(Point);
            cell.checkBoxSize = default(Size);
        }
    }

    /// <summary>
    /// 列标题复选框单击时的处理方法
    /// </summary>
    public delegate void DataGridViewCheckboxHeaderEventHander(object sender, DataGridViewCheckboxHeaderEventArgs e);

    public class DataGridViewCheckboxHeaderEventArgs : System.EventArgs
    {
        /// <summary>
        /// 单击后复选框是否选中
        /// </summary>
        public bool CheckedState { get; set; }
    }
}
