/*
 * Adds keywords to the selected ad group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddKeyword : Form
    {

    }
}
