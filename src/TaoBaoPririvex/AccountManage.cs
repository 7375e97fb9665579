/*
 * The platform accounts: add one, sign it in and pick the current one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class AccountManage : Form
    {

    }
}
