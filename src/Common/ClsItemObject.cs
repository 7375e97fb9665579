/*
 * An entry of a drop-down list: the text it shows and the value it stands for.
 */
namespace Common
{
    public class ClsItemObject
    {
        /// <param name="text">显示的文本</param>
        /// <param name="value">条目的值</param>
        public ClsItemObject(string text, string value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// 显示的文本（构造时的第一个参数）
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// 条目的值（构造时的第二个参数）
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// 条目的编号，即条目的值
        /// </summary>
        public string ClassId
        {
            get { return Value; }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
