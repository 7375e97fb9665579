/*
 * A campaign's platforms and regions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class EditPlatform : Form
    {

    }
}
