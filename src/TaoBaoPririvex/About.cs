/*
 * The program's about box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class About : Form
    {

    }
}
