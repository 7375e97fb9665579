/*
 * Adds keywords and creatives, picking the ad group first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AddKeywordAndCreative : Form
    {

    }
}
