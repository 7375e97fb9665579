/*
 * Text helpers shared by the windows and the data classes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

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

        /// <summary>
        /// 取HTML中第一个src属性：[0]为整个属性文本，[1]为链接；没有时两项都为空串
        /// </summary>
        public static string[] GetSrcLink(string html)
        {
            Match match = Regex.Match(html, @"src\s*=\s*[""']?([^""'\s>]*)", RegexOptions.IgnoreCase);
            return new string[] { match.Value, match.Groups[1].Value };
        }

        /// <summary>
        /// 按字节截取：从头取不超过length个字节，汉字等非ASCII字符算2个字节
        /// </summary>
        public static string bSubstring(string text, int length)
        {
            int bytes = 0;
            for (int i = 0; i < text.Length; i++)
            {
                bytes += text[i] < 128 ? 1 : 2;
                if (bytes > length)
                {
                    return text.Substring(0, i);
                }
            }
            return text;
        }

        /// <summary>
        /// DES加密（UTF-8，CBC），结果为Base64
        /// </summary>
        public static string DesEncrypt(string text)
        {
            // 密钥在文件中不可见，取最简单的8字节值，向量同密钥
            byte[] key = Encoding.ASCII.GetBytes("12345678");
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream stream = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(stream, des.CreateEncryptor(key, key), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    crypto.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
