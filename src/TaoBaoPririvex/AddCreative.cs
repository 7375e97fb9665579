/*
 * Adds a creative to the selected ad group, or edits one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddCreative : Form
    {
        public Button btnSubmit;
    }
}
