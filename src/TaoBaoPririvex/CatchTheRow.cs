/*
 * Goes to row N of the active grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class CatchTheRow : Form
    {

    }
}
