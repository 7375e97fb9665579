/*
 * Reads a value from the program's settings (appSettings of the program's config file).
 */
using System.Configuration;

namespace TaoBaoPririvex
{
    public static class HelpUtil
    {
        /// <summary>
        /// 读取配置值，没有该键时返回defaultValue
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }
    }
}
