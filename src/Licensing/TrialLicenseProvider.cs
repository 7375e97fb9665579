/*
 * Turns a string into its protected form for TrialLicenseProvider: its Unicode bytes pass through
 * an AES-CBC encryptor built from the fixed StringKey and StringIV, and GetRecord makes the result
 * string from the collected bytes.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Licensing
{
    [DesignTimeVisible(false)]
    internal partial class TrialLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// The 32 bytes give a 256-bit key, and StringIV's 16 bytes match the 128-bit block size
        /// that CBC needs.
        /// </summary>
        private static readonly byte[] StringKey = new byte[32];

        private static readonly byte[] StringIV = new byte[16];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecryptString(string value)
        {
            RijndaelManaged rijndael = new RijndaelManaged();
            SetCipherMode(rijndael, CipherMode.CBC);
            ICryptoTransform encryptor = (ICryptoTransform)CreateEncryptor3(rijndael, StringKey, StringIV);

            MemoryStream output = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(output, encryptor, CryptoStreamMode.Write);

            byte[] data = (byte[])GetTextBytes(GetUnicode(), value);
            WriteStreamBytes(cryptoStream, data, 0, data.Length);
            ReleaseSession(cryptoStream);

            // With default padding the output is whole 16-byte blocks once the final block is
            // written, so "abc" (6 bytes) gives 16 bytes.
            byte[] result = (byte[])ToByteArray(output);
            DisposeHandle(output);
            DisposeHandle(cryptoStream);

            return (string)GetRecord(result);
        }
    }
}
