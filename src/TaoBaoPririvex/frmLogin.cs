/*
 * The member login: user name, password, the session id of the member service.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// 会员服务的会话ID
        /// </summary>
        public static string sid = string.Empty;
    }
}
