/*
 * The publish window: starts the publishing of the local changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class Public : Form
    {

    }
}
