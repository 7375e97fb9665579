/*
 * Holds a licence record and the options that govern its checks, both nested inside a
 * LicenseProvider subclass. KeyEncryptor builds key-value text from its fields through AppendKey
 * and AppendValue, turns that text into UTF-16 bytes, encrypts them with Rijndael in CBC mode
 * under a key and IV from the caller, and returns Base64. TryLoadLicense runs the same steps in
 * reverse and fills the fields from the decrypted pairs, so both directions must use the same key,
 * IV and encoding. The loader matches fields by key name, so their order in the text does not
 * matter. LicenseOptions fills its settings with defaults and checks a signed byte block that
 * starts with a length prefix.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using App.Security;
using Bootstrap;


namespace Licensing
{
    internal partial class TrialLicenseProvider : LicenseProvider {
        #region Embedded License Provider class

        internal partial class KeyEncryptor { // license data structure
            internal DateTime ActivationDate;                // Date to begin enabling the application
            internal DateTime ExpirationDate;                // Date License Expires
            internal int ProductCode;
            internal int ProductVersion;
            internal int UserCount;
            internal UInt64 SerialNumber;                      // Registration/license key
            internal int LicenseType;
            internal string OwnerName;
            /// <summary>
            /// Working buffer shared by BuildLicenseString, AppendKey and AppendValue: it holds
            /// plain key-value text while the text is built, then the Base64 result.
            /// </summary>
            private string serializedData;

            public KeyEncryptor () {
                Initialize();

                // Only year, month and day are taken, so both dates fall at midnight of the
                // current local day, and the expiry equals the activation date until a caller or a
                // loaded licence changes it.
                ActivationDate = new DateTime(GetCurrentTime().Year, GetCurrentTime().Month, GetCurrentTime().Day);
                ExpirationDate = new DateTime(GetCurrentTime().Year, GetCurrentTime().Month, GetCurrentTime().Day);
                // UserCount starts at 1; ProductCode, ProductVersion, LicenseType and SerialNumber
                // keep their zero defaults.
                UserCount = 1;
                OwnerName = "";
                serializedData = "";
                RegisterInstance(this);
            }

            internal bool TryLoadLicense (String text, byte[] key, byte[] iv) {  // Decrypt the license file
                // Text that is not valid Base64 throws here, before the try block, so the caller
                // gets an exception rather than false.
                byte[] encrypted = (byte[])DecodeBase64(text);

                RijndaelManaged cipher = new RijndaelManaged();
                // Only the mode is set, and BuildLicenseString sets the same one; block size and
                // padding stay at the RijndaelManaged defaults on both sides, which keeps the two
                // directions matched.
                SetCipherMode(cipher, CipherMode.CBC);
                // A key or IV of a length Rijndael does not accept throws here, also outside the
                // try block.
                ICryptoTransform decryptor = (ICryptoTransform)CreateDecryptor3(cipher, key, iv);

                MemoryStream buffer = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(buffer, decryptor, CryptoStreamMode.Write);

                WriteBytes(cryptoStream, encrypted, 0, encrypted.Length);
                // FlushFinalBlock decrypts the last block and removes its padding; a wrong key, a
                // wrong IV or altered data usually throws a CryptographicException at this point.
                FlushStream(cryptoStream);
                byte[] plain = (byte[])ToByteArray(buffer);
                CloseStream(buffer);
                cryptoStream.Close();

                // Encoding.Unicode must match the encoding BuildLicenseString used, or the text
                // decodes as garbage.
                text = (string)DecodeString(GetUnicodeEncoding(), plain, 0, plain.Length);

                string[] parts = null;
                try {
                    parts = text.Split('|');
                    // Even entries are keys and the entry after each is its value. For A|1|B|2,
                    // Split gives four parts, the loop runs for index 0 and 1, and it reads A with
                    // 1 and B with 2. The integer division drops a trailing entry with no pair,
                    // unknown keys are skipped, and a repeated key keeps its last value.
                    for (Int32 index = 0; index < parts.Length / 2; index++)
                        if (AreEqual(parts[index * 2], ConfigKeys.ProductCode))
                            ProductCode = ParseInt(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.ProductVersion))
                            ProductVersion = ParseInt(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.UserCount))
                            UserCount = ParseInt(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.LicenseType))
                            LicenseType = ParseInt(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.SerialNumber))
                            SerialNumber = ParseUInt64(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.ActivationDate))
                            ActivationDate = ParseDate(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.ExpirationDate))
                            ExpirationDate = ParseDate(parts[index * 2 + 1]);
                        else if (AreEqual(parts[index * 2], ConfigKeys.OwnerName))
                            OwnerName = parts[index * 2 + 1];
                }
                catch {
                    // A bad number or date makes the method return false, but fields assigned from
                    // earlier pairs keep their new values.
                    return false;
                }

                return true;
            }

            internal bool IsTrialLicense (string name) {
                // Exact, case-sensitive comparison against a fixed string; a null name gives
                // false.
                if (AreEqual(name, StringDecryptor.DecryptString2(47892)))
                    return true;
                return false;
            }

            /// <summary>
            /// Convert.ToInt32 throws FormatException or OverflowException on bad text, which the
            /// try block in TryLoadLicense catches; null text gives 0.
            /// </summary>
            internal int ParseInt (string value) => ToInt32(value);

            internal UInt64 ParseUInt64 (string value) => ToUInt64(value);

            /// <summary>
            /// Reads fixed widths: four characters of year, then two of month, then two of day.
            /// Text shorter than eight characters throws ArgumentOutOfRangeException.
            /// </summary>
            internal DateTime ParseDate (string value) {
                string year = (string)Substring4(value, 0,4);
                string month = value.Substring(4, 2);
                string day = value.Substring(6, 2);
                // A month or day out of range, such as month 13, makes the DateTime constructor
                // throw.
                return new DateTime(ToInt32(year), ToInt32(month), ToInt32(day));
            }

            internal string BuildLicenseString (byte[] key, byte[] iv) {  // Encrypt the license file
                // Reset so that a repeated call does not append to the Base64 text left by the
                // previous call.
                serializedData = "";

                // Keys are written in a fixed order, but the loader matches by name, so the order
                // can change as long as every key stays paired with its value.
                AppendKey(ConfigKeys.ProductCode);
                AppendValue(ProductCode);
                AppendKey(ConfigKeys.ProductVersion);
                AppendValue(ProductVersion);
                AppendKey(ConfigKeys.UserCount);
                AppendValue(UserCount);
                AppendKey(ConfigKeys.LicenseType);
                AppendValue(LicenseType);
                AppendKey(ConfigKeys.SerialNumber);
                AppendValue(SerialNumber);
                AppendKey(ConfigKeys.ActivationDate);
                AppendValue(ActivationDate);
                AppendKey(ConfigKeys.ExpirationDate);
                AppendValue(ExpirationDate);
                AppendKey(ConfigKeys.OwnerName);
                AppendValue(OwnerName);

                // UTF-16 through Encoding.Unicode, the same encoding TryLoadLicense decodes with.
                byte[] plain = (byte[])GetBytes3(GetUnicodeEncoding(), serializedData);   

                RijndaelManaged cipher = new RijndaelManaged();
                SetCipherMode(cipher, CipherMode.CBC);
                ICryptoTransform encryptor = (ICryptoTransform)CreateEncryptor4(cipher, key, iv);
                MemoryStream buffer = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(buffer, encryptor, CryptoStreamMode.Write);

                WriteBytes(cryptoStream, plain, 0, plain.Length);
                // FlushFinalBlock pads and writes the last block; without it the output would lack
                // that block and decryption would fail.
                FlushStream(cryptoStream);
                byte[] encrypted = buffer.ToArray();
                CloseStream(buffer);
                CloseStream(cryptoStream);

                // The buffer now holds Base64 ciphertext, not the plain pairs.
                serializedData = (string)ToBase64(encrypted);
                return serializedData;
            }

            internal void AppendKey (string key) {
                // A separator is added only when text already exists, so the first key has none in
                // front of it.
                if (GetLength(serializedData) > 0)
                    serializedData = (string)ConcatStrings(serializedData, StringDecryptor.DecryptString2(47896));
                serializedData = (string)ConcatStrings(serializedData, key);
            }

            internal void AppendValue (Object value) {
                // Every value is preceded by a separator of its own, which puts keys and values in
                // alternating positions once the text is split.
                serializedData = (string)ConcatStrings(serializedData, StringDecryptor.DecryptString2(47900));
                // Dispatches on the boxed type; types not listed here, such as long or bool, reach
                // the throw below.
                if (value is int) {
                    serializedData += ((Int32)value).ToString();
                }
                else if (value is DateTime) {
                    // Year, month and day are each formatted with a format string. ParseDate reads
                    // fixed widths of 4, 2 and 2, so a round trip depends on these formats
                    // producing those widths.
                    serializedData = (string)ConcatFour(serializedData, ((DateTime)value).Year.ToString(StringDecryptor.DecryptString2(47904)), ((DateTime)value).Month.ToString(StringDecryptor.DecryptString2(47908)), ((DateTime)value).Day.ToString(StringDecryptor.DecryptString2(47912)));
                }
                else if (value is UInt64) {
                    serializedData = (string)ConcatStrings(serializedData, ((UInt64)value).ToString());
                }
                else if (value is string) {
                    serializedData = (string)ConcatStrings(serializedData, value.ToString());
                }
                else {
                    // The exception passes through BuildLicenseString to its caller; nothing in
                    // this class catches it.
                    throw new Exception(StringDecryptor.DecryptString2(47916));
                }
            }

            internal static void Initialize () {
                StartupHelper.Initialize();
            }

            internal static DateTime GetCurrentTime () {
                return DateTime.Now;
            }

            internal static object DecodeBase64 (object value) {
                return Convert.FromBase64String((string)value);
            }

            internal static void SetCipherMode (object algorithm, CipherMode mode) => ((SymmetricAlgorithm)algorithm).Mode = mode;

            internal static object CreateDecryptor3 (object algorithm, object key, object iv) => ((SymmetricAlgorithm)algorithm).CreateDecryptor((byte[])key, (byte[])iv);

            internal static void WriteBytes (object stream, object buffer, int offset, int count) => ((Stream)stream).Write((byte[])buffer, offset, count);

            /// <summary>
            /// The cast means only a CryptoStream can be passed; any other stream throws
            /// InvalidCastException.
            /// </summary>
            internal static void FlushStream (object stream) => ((CryptoStream)stream).FlushFinalBlock();

            internal static object ToByteArray (object stream) => ((MemoryStream)stream).ToArray();

            internal static void CloseStream (object stream) => ((Stream)stream).Close();

            internal static object GetUnicodeEncoding () {
                return Encoding.Unicode;
            }

            internal static object DecodeString (object encoding, object bytes, int index, int count) => ((Encoding)encoding).GetString((byte[])bytes, index, count);

            internal static bool AreEqual (object left, object right) {
                // Both arguments are cast to string, and the comparison is ordinal and
                // case-sensitive.
                return (string)left == (string)right;
            }

            internal static int ToInt32 (object value) {
                return Convert.ToInt32((string)value);
            }

            internal static ulong ToUInt64 (object value) {
                // Text for a negative number throws OverflowException, because the target type is
                // unsigned.
                return Convert.ToUInt64((string)value);
            }

            /// <summary>
            /// Throws ArgumentOutOfRangeException when start plus length runs past the end of the
            /// string.
            /// </summary>
            internal static object Substring4 (object value, int start, int length) => ((string)value).Substring(start, length);

            internal static object GetBytes3 (object encoding, object text) => ((Encoding)encoding).GetBytes((string)text);

            internal static object CreateEncryptor4 (object algorithm, object key, object iv) => ((SymmetricAlgorithm)algorithm).CreateEncryptor((byte[])key, (byte[])iv);

            internal static object ToBase64 (object bytes) {
                return Convert.ToBase64String((byte[])bytes);
            }

            internal static int GetLength (object text) => ((string)text).Length;

            internal static object ConcatStrings (object first, object second) {
                return string.Concat((string)first, (string)second);
            }

            internal static object ConcatFour (object first, object second, object third, object fourth) {
                return string.Concat((string)first, (string)second, (string)third, (string)fourth);
            }
        }

        #endregion Embedded license format class

        #region Custom classes to contain & validate the license

        partial class LicenseOptions  { // data structure
            internal string ProductName;
            internal ArrayList PendingMessages;
            internal bool ValidateDates;
            internal bool ValidateExpiry;
            internal bool ValidateMachine;
            internal bool ValidateVersion;
            internal bool AllowOffline;
            internal bool ValidateUserCount;
            internal bool ValidateSerial;
            internal bool RequireActivation;
            internal bool ValidateSignature;
            internal bool ShowNag;
            internal bool ExitOnFailure;
            internal string SupportEmail;
            internal bool ShowWarnings;
            internal bool AllowTrial;
            internal bool LogChecks;

            internal string WebsiteUrl;
            internal string ProductKeyField;
            internal int GracePeriodDays;
            internal int RetryCount;
            internal bool ValidateMac;
            internal bool ValidateCpu;
            internal int TrialLengthDays;
            internal bool ValidateExpiryDate;
            internal DateTime TrialEndDate;
            internal bool ShowTrialNotice;

            internal int WarningDays;
            internal bool AllowNetworkCheck;
            internal int ConnectTimeoutSeconds;
            internal bool AllowOfflineCache;
            internal int CheckIntervalMinutes;
            internal bool UseEncryption;
            internal int MaxActivations;

            internal bool ValidateLocale;
            internal bool ValidateOperatingSystem;
            internal bool ValidateHardDisk;
            internal bool ValidateTimeServer;
            internal bool ValidateFeatures;
            internal bool ValidateModules;
            internal bool ValidateLicenseType;
            internal bool ValidateCustomer;
            internal bool ValidateDomain;
            internal bool ValidateHostName;
            internal bool ValidateProcess;
            internal bool ValidateClock;
            internal bool ValidateRegistry;

            internal bool ValidateFileHash;
            internal string MessageTrialExpired;
            internal string MessageInvalidKey;
            internal string MessageLicenseExpired;
            internal string MessageNotActivated;
            internal string MessageWrongMachine;

            internal string MessageTampered;
            internal string MessageNetworkError;
            internal string MessageServerUnreachable;
            internal string LastError;
            internal string MessageUnknown;

            internal Hashtable ConfigValues;

            // start up
            public LicenseOptions () {
                InitRuntime();
                ProductName = "";
                PendingMessages = new ArrayList();
                // Only the flags set to true here start enabled; flags not named, such as
                // ValidateMachine, AllowOffline, ValidateMac, ValidateCpu and ValidateFileHash,
                // stay false.
                ValidateDates = true;
                ValidateExpiry = true;
                ValidateUserCount = true;
                ValidateSignature = true;
                SupportEmail = "";
                ShowWarnings = true;

                WebsiteUrl = (StringDecryptor.DecryptString2(47920));
                ProductKeyField = ConfigKeys.ProductKey;
                GracePeriodDays = 5;
                TrialLengthDays = 31;
                // TrialEndDate is one day after construction, time of day included, and does not
                // depend on TrialLengthDays.
                TrialEndDate = GetNow().AddDays(1);
                WarningDays = 20;
                ConnectTimeoutSeconds = 10;
                CheckIntervalMinutes = 60;
                MaxActivations = 1;
                ValidateOperatingSystem = true;
                ValidateHardDisk = true;
                ValidateTimeServer = true;
                ValidateFeatures = true;
                ValidateModules = true;
                ValidateLicenseType = true;
                ValidateCustomer = true;
                ValidateDomain = true;
                ValidateHostName = true;
                ValidateProcess = true;
                ValidateClock = true;
                ValidateRegistry = true;
                MessageTrialExpired = (StringDecryptor.DecryptString2(47924));
                MessageInvalidKey = (StringDecryptor.DecryptString2(47928));
                MessageLicenseExpired = (StringDecryptor.DecryptString2(47932));
                MessageNotActivated = (StringDecryptor.DecryptString2(47936));
                MessageWrongMachine = (StringDecryptor.DecryptString2(47940));
                MessageTampered = (StringDecryptor.DecryptString2(47944));
                MessageNetworkError = (StringDecryptor.DecryptString2(47948));
                MessageServerUnreachable = StringDecryptor.DecryptString2(47952);
                LastError = "";
                MessageUnknown = StringDecryptor.DecryptString2(47956);
                // ConfigValues, like PendingMessages, starts empty.
                ConfigValues = new Hashtable();

                RegisterInstance(this);
            }

            internal bool TryVerifyFile (byte[] data) {
                try {
                    MemoryStream stream = new MemoryStream(data);
                    BinaryReader reader = new BinaryReader(stream);
                    // Moves to the start of the stream so the length prefix is the first thing
                    // read.
                    SetStreamPosition(stream, 0L);
                    // The leading value gives the length of the signature, and that many bytes are
                    // read as the signature.
                    byte[] signature = reader.ReadBytes(ReadInt32Value(reader));
                    // The content is everything after the signature. The arithmetic assumes a
                    // four-byte length prefix: for 100 bytes of data with a prefix of 64, the
                    // signature takes 64 bytes and the content 100 - 4 - 64 = 32.
                    byte[] content = (byte[])ReadBytesFrom(reader, (int)(GetStreamLength(stream) - 4 - signature.Length));
                    CloseReader(reader);

                    // The result comes from VerifySignature on the content and signature, together
                    // with an object looked up by a fixed name.
                    if (VerifySignature(ResolveByName(StringDecryptor.DecryptString2(47960)), content, signature))
                        return true;
                    else
                        return false;
                } catch {
                    // Any failure gives false: null data, data too short for the prefix it
                    // declares, or a negative computed length.
                    return false;
                }
            }
        }

        #endregion License class
    }
}
