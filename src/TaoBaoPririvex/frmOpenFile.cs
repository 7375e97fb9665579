/*
 * Picks a file to import.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmOpenFile : Form
    {
        public static bool SelectFile()
        {
            throw new NotImplementedException();
        }
    }
}
