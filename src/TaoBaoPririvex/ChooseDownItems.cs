/*
 * Chooses what to download from the platform.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class ChooseDownItems : Form
    {

    }
}
