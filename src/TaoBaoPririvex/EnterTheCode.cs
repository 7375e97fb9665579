/*
 * The verification code dialog: shows the image at url and takes the typed code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class EnterTheCode : Form
    {
        /// <summary>
        /// 验证码图片的地址
        /// </summary>
        public string url;
    }
}
