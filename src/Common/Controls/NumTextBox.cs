/*
 * The multi-line box where the keyword windows take a list of words, one word a line.
 * getString gives the lines joined for splitting on "﹢"; TextBoxChanged tells of each change.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Common.Controls
{
    public class NumTextBox : TextBox
    {
        /// <summary>
        /// 文本改变时的处理方法
        /// </summary>
        public delegate void TextBoxChangedHandle(object sender, EventArgs e);

        /// <summary>
        /// 文本改变
        /// </summary>
        public event TextBoxChangedHandle TextBoxChanged;

        public NumTextBox()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>
        /// 每行后面加一个"﹢"连成的文本；没有输入时为null
        /// </summary>
        public string getString()
        {
            if (Text.Length == 0)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            foreach (string line in Lines)
            {
                builder.Append(line).Append("﹢");
            }
            return builder.ToString();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (TextBoxChanged != null)
            {
                TextBoxChanged(this, e);
            }
        }
    }
}
