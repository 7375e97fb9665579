/*
 * The translucent layer laid over a window while it loads: it paints its BackColor with the
 * given alpha over what lies below and, when asked, shows a loading image in its middle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
    public class OpaquePanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;
        private readonly int alpha;
        private readonly PictureBox loadingImage;

        /// <param name="alpha">不透明度，0（全透明）到255</param>
        /// <param name="showLoadingImage">是否在中间显示加载图片</param>
        public OpaquePanel(int alpha, bool showLoadingImage)
        {
            this.alpha = alpha;
            SetStyle(ControlStyles.Opaque, true);
            if (showLoadingImage)
            {
                loadingImage = new PictureBox();
                // 加载动画的图片不在文件中，用同样大小的空白图片代替
                loadingImage.Image = new Bitmap(32, 32);
                loadingImage.SizeMode = PictureBoxSizeMode.AutoSize;
                loadingImage.BackColor = Color.Transparent;
                Controls.Add(loadingImage);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, BackColor)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (loadingImage != null)
            {
                loadingImage.Location = new Point((Width - loadingImage.Width) / 2, (Height - loadingImage.Height) / 2);
            }
        }
    }
}
