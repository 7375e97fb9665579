/*
 * Text helpers shared by the windows and the data classes.
 */
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    public static class Strings
    {
        /// <summary>
        /// 转义SQL文本中的单引号，结果放在单引号之间使用
        /// </summary>
        public static string InputText(string text)
        {
            return text.Replace("'", "''");
        }

        /// <summary>
        /// 32位MD5（大写十六进制，UTF-8）
        /// </summary>
        public static string Md5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder builder = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    builder.Append(b.ToString("X2"));
                }
                return builder.ToString();
            }
        }
    }
}
