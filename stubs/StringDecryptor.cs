// Stand-in for the obfuscator's runtime (App.Security.StringDecryptor). Its hidden data is not part
// of the project and is never decoded: DecryptString2 gives a placeholder that names the key,
// TryDecryptResource is the obfuscator's fixed predicate, read from each guarded caller.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace App.Security
{
    public static class StringDecryptor
    {
        /// <summary>
        /// The keys under which the guarded code runs when the answer is true
        /// (if (!TryDecryptResource(k)) return; or if (TryDecryptResource(k)) { ... }).
        /// </summary>
        private static readonly HashSet<int> trueKeys = new HashSet<int>
        {
            228, 636, 640, 652, 1568, 1588, 1596, 1600, 1608, 1628, 1632, 1636, 1640, 1804, 1812, 1816, 1948, 2020
        };

        public static string DecryptString2(int key)
        {
            return "s" + key.ToString(CultureInfo.InvariantCulture);
        }

        public static bool TryDecryptResource(int key)
        {
            return trueKeys.Contains(key);
        }

        public static object GetAssemblyLocation(object assembly)
        {
            return ((Assembly)assembly).Location;
        }
    }
}
