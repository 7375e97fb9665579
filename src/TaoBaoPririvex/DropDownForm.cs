/*
 * The drop-down list shown under the new ad group window's campaign box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class DropDownForm : Form
    {
        public static Control GetInstance()
        {
            throw new NotImplementedException();
        }
    }
}
