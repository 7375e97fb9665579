/*
 * The search box: while it is empty and has no focus it shows the hint WatermarkText in grey
 * (its Text is then the hint). SearchTextChanged tells of each change of the entered text that
 * differs from ChkText, the text last told of; it is not raised when the hint comes or goes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
    public class PririVexSearchTextBox : TextBox
    {
        private string watermarkText = string.Empty;
        private Color textColor;
        private bool changingHint;

        public PririVexSearchTextBox()
        {
            ChkText = string.Empty;
        }

        /// <summary>
        /// 搜索文本改变
        /// </summary>
        public event EventHandler<TextChangeEventArgs> SearchTextChanged;

        /// <summary>
        /// 提示文字，输入框为空且没有焦点时显示
        /// </summary>
        public string WatermarkText
        {
            get { return watermarkText; }
            set
            {
                bool showingHint = IsShowingHint;
                watermarkText = value ?? string.Empty;
                if (!Focused && (showingHint || Text.Length == 0))
                {
                    ShowHint();
                }
            }
        }

        /// <summary>
        /// 当前文本（显示提示时就是提示文字）
        /// </summary>
        public string nText
        {
            get { return Text; }
        }

        /// <summary>
        /// 输入框为空时的文本，即提示文字
        /// </summary>
        public string nBText
        {
            get { return WatermarkText; }
        }

        /// <summary>
        /// 上次通知过的文本；与之相同的文本不再引发SearchTextChanged
        /// </summary>
        public string ChkText { get; set; }

        private bool IsShowingHint
        {
            get { return watermarkText.Length > 0 && Text == watermarkText; }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (IsShowingHint)
            {
                SetHintText(string.Empty, textColor);
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Text.Length == 0)
            {
                ShowHint();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (changingHint || Text == ChkText)
            {
                return;
            }
            ChkText = Text;
            if (SearchTextChanged != null)
            {
                SearchTextChanged(this, new TextChangeEventArgs());
            }
        }

        private void ShowHint()
        {
            if (watermarkText.Length == 0)
            {
                return;
            }
            if (!IsShowingHint)
            {
                textColor = ForeColor;
            }
            SetHintText(watermarkText, SystemColors.GrayText);
        }

        private void SetHintText(string text, Color color)
        {
            changingHint = true;
            Text = text;
            ForeColor = color;
            changingHint = false;
        }

        /// <summary>
        /// 搜索文本改变事件的参数
        /// </summary>
        public class TextChangeEventArgs : EventArgs
        {
        }
    }
}
