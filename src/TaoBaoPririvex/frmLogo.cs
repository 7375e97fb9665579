/*
 * The start-up splash.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmLogo : Form
    {

    }
}
