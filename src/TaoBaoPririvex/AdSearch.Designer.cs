/*
 * The filter search window's controls that its code uses: the condition combo boxes and text
 * boxes, the add/remove links, the panel that holds the filter rows and three of those rows. The
 * window's layout code is missing.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AdSearch : Form
    {
        private ComboBox combobox7;
        private ComboBox combobox8;
        private TextBox textbox2;
        private TextBox textbox4;
        private LinkLabel SearchLink1;
        private LinkLabel SearchLink2;
        private LinkLabel SearchLink3;
        private LinkLabel SearchLink4;
        private LinkLabel SearchLink5;
        private LinkLabel SearchLink6;
        private Panel ResultsPanel;
        private Panel FilterPanel1;
        private Panel FilterPanel2;
        private Panel FilterPanel6;

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }
    }
}
