/*
 * The provider's entry point and the members its pieces call: GetLicense loads the signed options
 * block and the saved trial state, starts the checks and answers with the current licence or
 * refuses it; the settings the checks share (lock, registry and file names, message tokens); the
 * Win32 calls done the way this machine does them; the targets of the pass-through wrappers; and
 * the number type that the RSA signature check works with.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Bootstrap;
using IntelliLock.Licensing;
using Microsoft.Win32;

namespace Licensing
{
    internal partial class TrialLicenseProvider : System.ComponentModel.LicenseProvider
    {
        /// <summary>
        /// The lock that every check takes, so that their updates of the shared state never
        /// interleave.
        /// </summary>
        internal static readonly object SyncRoot = GetSharedInstance();

        internal const string ProductKeyName = "MelvaVel";

        internal const string LicenseFileName = "MelvaVel.lic";

        /// <summary>
        /// The signed options block, beside the licensed assembly; without one the defaults of
        /// LicenseOptions apply.
        /// </summary>
        internal const string OptionsFileName = "MelvaVel.options";

        private static LicenseOptions currentOptions;

        internal static class ConfigKeys
        {
            internal const string RegistryBasePath = @"Software\";
            internal static readonly string DataFolder = Path.DirectorySeparatorChar + ProductKeyName + Path.DirectorySeparatorChar;
            internal const string ProductCode = "ProductCode";
            internal const string ProductVersion = "ProductVersion";
            internal const string UserCount = "UserCount";
            internal const string LicenseType = "LicenseType";
            internal const string SerialNumber = "SerialNumber";
            internal const string ActivationDate = "ActivationDate";
            internal const string ExpirationDate = "ExpirationDate";
            internal const string OwnerName = "OwnerName";
            internal const string ProductKey = "ProductKey";
            internal const string TrialEndDateToken = "%TrialEndDate%";
            internal const string CurrentDateToken = "%CurrentDate%";
            internal const string UsedDaysToken = "%Used%";
            internal const string TrialDaysToken = "%Limit%";
            internal const string RemainingDaysToken = "%Remaining%";
        }

        /// <summary>
        /// Runs the checks the options ask for the first time a licence is asked for, then answers
        /// with the current licence while it is not expired. An options block that fails its
        /// signature check, or an expired trial, is refused: LicenseException when allowed, else
        /// null.
        /// </summary>
        public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (GetUsageMode(context) == LicenseUsageMode.Designtime)
                return new ProviderLicense(type, "");
            lock (SyncRoot)
            {
                LicenseOptions options = new LicenseOptions();
                string optionsPath = Path.Combine(Path.GetDirectoryName(type.Assembly.Location), OptionsFileName);
                if (File.Exists(optionsPath))
                {
                    byte[] block = File.ReadAllBytes(optionsPath);
                    if (!options.TryVerifyFile(block) || !options.TryLoadLicense(block))
                        return Refuse(type, instance, allowExceptions, options.MessageTampered);
                }
                if (currentOptions == null)
                {
                    currentOptions = options;
                    StartChecks(options, type);
                }
                if (EvaluationMonitor.CurrentLicense.LicenseStatus == LicenseStatus.EvaluationExpired)
                    return Refuse(type, instance, allowExceptions, currentOptions.MessageTrialExpired);
                return new ProviderLicense(type, EvaluationMonitor.CurrentLicense.LicenseStatus.ToString());
            }
        }

        private static System.ComponentModel.License Refuse(Type type, object instance, bool allowExceptions, string message)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance, message);
            return null;
        }

        /// <summary>
        /// The time and day checks run now and then every minute, the usage count once a start, and
        /// the evaluation timer ends the trial when the connect timeout passes.
        /// </summary>
        private static void StartChecks(LicenseOptions options, Type type)
        {
            KeyEncryptor state = new KeyEncryptor();
            try
            {
                state.TryLoadLicense((string)ReadNativeText(Path.GetDirectoryName(type.Assembly.Location), LicenseFileName), StringKey, StringIV);
            }
            catch
            {
            }
            TimeBasedLicenseCheck timeCheck = new TimeBasedLicenseCheck(options, state, type, StringKey, StringIV);
            DayCountLicenseCheck dayCheck = new DayCountLicenseCheck(options, state, type, StringKey, StringIV);
            timeCheck.DayCountChecker = dayCheck;
            dayCheck.TimeChecker = timeCheck;
            timeCheck.RunLimit = dayCheck.RunLimit = 1;
            if (options.ValidateExpiryDate)
            {
                timeCheck.ExpiryTimer = new System.Threading.Timer(timeCheck.CheckLicense, null, 60000, 60000);
                timeCheck.CheckLicense(null);
            }
            if (options.ValidateExpiry)
            {
                dayCheck.ExpiryTimer = new System.Threading.Timer(dayCheck.CheckLicense, null, 60000, 60000);
                dayCheck.CheckLicense(null);
            }
            if (options.ValidateUserCount)
            {
                LicenseChecker usageCheck = new LicenseChecker(options, state, type, StringKey, StringIV);
                usageCheck.ExpiryTimer = new System.Threading.Timer(usageCheck.RunCheck, null, Timeout.Infinite, Timeout.Infinite);
                usageCheck.RunCheck(null);
            }
            if (options.AllowNetworkCheck)
            {
                EvaluationChecker evaluation = new EvaluationChecker(options, type.Assembly);
                evaluation.LicenseTimer = new System.Threading.Timer(evaluation.CheckEvaluation, null, options.ConnectTimeoutSeconds * 1000, Timeout.Infinite);
            }
        }

        internal static void RegisterInstance(object instance)
        {
            StartupHelper.Initialize();
        }

        /// <summary>
        /// LocalMachine when the program runs with an administrator's rights, else CurrentUser.
        /// </summary>
        internal static bool IsLocalMachineScope()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        internal static void EnableWindow(IntPtr handle, bool enable)
        {
            Control.FromHandle(handle).Enabled = enable;
        }

        internal static object GetCurrentProcessHandle()
        {
            return Process.GetCurrentProcess();
        }

        /// <summary>
        /// Ends the given process with the exit code; for this process that is Environment.Exit.
        /// </summary>
        internal static void TerminateProcess(object process, int exitCode)
        {
            if (((Process)process).Id == Process.GetCurrentProcess().Id)
                Environment.Exit(exitCode);
            ((Process)process).Kill();
        }

        /// <summary>
        /// Writes the text as UTF-16 to the file in the folder and returns its checksum (each byte
        /// folded into a 32-bit value rotated by five bits).
        /// </summary>
        internal static uint ComputeChecksum(string directory, string fileName, string text)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            File.WriteAllBytes(Path.Combine(directory, fileName), bytes);
            uint checksum = 0;
            foreach (byte value in bytes)
                checksum = (checksum << 5 | checksum >> 27) ^ value;
            return checksum;
        }

        internal static uint ComputeNativeHash(string directory, string fileName, string text) => ComputeChecksum(directory, fileName, text);

        internal static object ReadNativeText(string directory, string fileName) => Encoding.Unicode.GetString(File.ReadAllBytes(Path.Combine(directory, fileName)));

        internal static bool AreEqualCore(object a, object b) => Equals(a, b);
        internal static LicenseUsageMode GetUsageModeCore(object a) => ((LicenseContext)a).UsageMode;
        internal static object ResolveValueCore(object a) => ((IDictionaryEnumerator)a).Value;
        internal static object ResolveTargetCore(object a) => ((IEnumerator)a).Current;
        internal static bool IsValidTargetCore(object a) => ((IEnumerator)a).MoveNext();
        internal static void AssignValueCore(object a, object b) => ((ArrayList)a).Add(b);
        internal static void CopyArrayCore(object a, int b, object c, int d, int e) => Array.Copy((Array)a, b, (Array)c, d, e);
        internal static object ReadSegmentCore(object a, int b, int c) => ((string)a).Substring(b, c);
        internal static object CreateSharedInstance() => new object();
        internal static int CompareValuesCore(object a, object b) => string.Compare((string)a, (string)b);
        internal static object CreateCurrentContext() => LicenseManager.CurrentContext;
        internal static object GetStateValueCore(object a) => ((AsyncCompletedEventArgs)a).UserState;
        internal static int ReadRangeCore(object a, object b, int c, int d) => ((Stream)a).Read((byte[])b, c, d);
        internal static int GetCountCore(object a) => ((ICollection)a).Count;
        internal static object CreateDefaultValue() => string.Empty;
        internal static object GetRawDataCore(object a) => ((MemoryStream)a).GetBuffer();
        internal static bool HasValueCore(object a) => a != null;
        internal static int CompareKeysCore(object a, object b) => string.CompareOrdinal((string)a, (string)b);
        internal static object GetSourceItemCore(object a) => ((DictionaryEntry)a).Key;
        internal static object GetTargetItemCore(object a) => ((DictionaryEntry)a).Value;
        internal static object SelectValueCore(object a, object b) => a ?? b;
        internal static object SelectAlternateCore(object a, object b) => b ?? a;
        internal static object CreateNewInstance() => new ArrayList();
        internal static IntPtr GetHandleCore(object a) => ((Process)a).Handle;
        internal static void ReleaseResourceCore(object a) => ((Process)a).Close();
        internal static DateTime ReadUtcNow() => DateTime.UtcNow;
        internal static LicenseLocation GetLicenseLocationCore(object a) => ((IntelliLock.Licensing.License)a).LicenseLocation;
        internal static LicenseStatus GetLicenseStatusCore(object a) => ((IntelliLock.Licensing.License)a).LicenseStatus;
        internal static void SetOptionOneCore(object a, bool b) => ((IntelliLock.Licensing.License)a).OptionOne = b;
        internal static void SetExecutionLimitCore(object a, int b) => ((IntelliLock.Licensing.License)a).ExecutionLimit = b;
        internal static void SetTrialFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).TrialFlag = b;
        internal static void SetExpiryDateCore(object a, DateTime b) => ((IntelliLock.Licensing.License)a).ExpiryDate = b;
        internal static void SetDebugFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).DebugFlag = b;
        internal static void SetRetryCountCore(object a, int b) => ((IntelliLock.Licensing.License)a).RetryCount = b;
        internal static void SetGraceCountCore(object a, int b) => ((IntelliLock.Licensing.License)a).GraceCount = b;
        internal static void SetOfflineFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).OfflineFlag = b;
        internal static void SetMaxUsersCore(object a, int b) => ((IntelliLock.Licensing.License)a).MaxUsers = b;
        internal static void SetBuildNumberCore(object a, int b) => ((IntelliLock.Licensing.License)a).BuildNumber = b;
        internal static void SetLockedFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).LockedFlag = b;
        internal static void SetLevelCore(object a, int b) => ((IntelliLock.Licensing.License)a).Level = b;
        internal static void SetPersistFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).PersistFlag = b;
        internal static void SetCounterCore(object a, int b) => ((IntelliLock.Licensing.License)a).Counter = b;
        internal static object GetSecurityTokenCore(object a) => ((WindowsIdentity)a).Token;
        internal static void ResetStateCore(object a) => ((IEnumerator)a).Reset();
        internal static void ConfigureTargetCore(object a, object b, object c) => ((Hashtable)a)[b] = c;
        internal static void SetRegisteredFlagCore(object a, bool b) => ((IntelliLock.Licensing.License)a).RegisteredFlag = b;
        internal static void WriteValueCore(object a, object b) => ((StringBuilder)a).Append((string)b);
        internal static void WriteFieldCore(object a, object b) => ((BinaryWriter)a).Write((byte[])b);
        internal static void SetTimeLockedCore(object a, bool b) => ((IntelliLock.Licensing.License)a).TimeLocked = b;
        internal static void SetNetworkCheckCore(object a, bool b) => ((IntelliLock.Licensing.License)a).NetworkCheck = b;
        internal static void SetSecureModeCore(object a, bool b) => ((IntelliLock.Licensing.License)a).SecureMode = b;
        internal static void SetAutoRenewCore(object a, bool b) => ((IntelliLock.Licensing.License)a).AutoRenew = b;
        internal static void SetSilentModeCore(object a, bool b) => ((IntelliLock.Licensing.License)a).SilentMode = b;
        internal static void SetEvaluationCore(object a, bool b) => ((IntelliLock.Licensing.License)a).Evaluation = b;
        internal static void SetSerialNumberCore(object a, int b) => ((IntelliLock.Licensing.License)a).SerialNumber = b;
        internal static void SetRevokedCore(object a, bool b) => ((IntelliLock.Licensing.License)a).Revoked = b;
        internal static object GetLicenseKeyCore(object a) => ((System.ComponentModel.License)a).LicenseKey;
        internal static object GetLicenseDataCore(object a) => ((KeyEncryptor)a).BuildLicenseString(StringKey, StringIV);
        internal static int ToAbsoluteCore(int a) => Math.Abs(a);
        internal static int CountDaysBetweenCore(DateTime a, DateTime b) => (b - a).Days;
        internal static bool IsBeforeDateCore(DateTime a, DateTime b) => a < b;
        internal static void SetCipherModeCore(object a, CipherMode b) => ((SymmetricAlgorithm)a).Mode = b;
        internal static void ReleaseSessionCore(object a) => ((CryptoStream)a).FlushFinalBlock();
        internal static void DisposeHandleCore(object a) => ((IDisposable)a).Dispose();
        internal static object GetRecordCore(object a) => Convert.ToBase64String((byte[])a);
        internal static bool AlwaysFalse2() => false;
        internal static bool AlwaysTrue2() => true;
        internal static object ResolveObject(object a) => Type.GetType((string)a);
        internal static object CreateUri(string a) => new Uri(a);
        internal static object GetProcessorId() => FindManagementObject(GetManagementInstances(GetManagementClass("Win32_Processor")), "ProcessorId");
        internal static object GetDiskSerial() => FindManagementObject(GetManagementInstances(GetManagementClass("Win32_DiskDrive")), "SerialNumber");
        internal static object GetBoardSerial() => FindManagementObject(GetManagementInstances(GetManagementClass("Win32_BaseBoard")), "SerialNumber");
        internal static object GetDeviceInstanceId() => FindManagementObject(GetManagementInstances(GetManagementClass("Win32_NetworkAdapter")), "PNPDeviceID");
        internal static object GetRegistryValue() => Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography").GetValue("MachineGuid");
        internal static object ComputeAlternateKey() => Environment.MachineName;
        internal static object CreateManagementClass(string a) => new ManagementClass(a);
        internal static object ReadSmbiosData() => new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSMBios_RawSMBiosTables").Get();

        internal static object GetFirstPropertyValue(ManagementObjectCollection instances, string name)
        {
            foreach (ManagementBaseObject instance in instances)
                return instance[name];
            return null;
        }

        internal partial class ActivateCompletedEventArgs
        {
            internal ActivateCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
            {
                this.results = results;
            }
        }

        internal partial class LicenseOptions
        {
            internal static void InitRuntime() => StartupHelper.Initialize();
            internal static DateTime GetNow() => DateTime.Now;
            internal static void SetStreamPosition(MemoryStream stream, long position) => stream.Position = position;
            internal static int ReadInt32Value(BinaryReader reader) => reader.ReadInt32();
            internal static byte[] ReadBytesFrom(BinaryReader reader, int count) => reader.ReadBytes(count);
            internal static long GetStreamLength(MemoryStream stream) => stream.Length;
            internal static void CloseReader(BinaryReader reader) => reader.Close();

            /// <summary>
            /// The public key (RSA key XML) is a resource of this program under the given name.
            /// </summary>
            internal static string ResolveByName(string name)
            {
                Stream stream = typeof(TrialLicenseProvider).Assembly.GetManifestResourceStream(name);
                return stream == null ? null : new StreamReader(stream).ReadToEnd();
            }

            /// <summary>
            /// Checks a PKCS#1 v1.5 SHA-1 signature of the content with the public key in keyXml.
            /// </summary>
            internal static bool VerifySignature(string keyXml, byte[] content, byte[] signature)
            {
                CustomRsa rsa = new CustomRsa();
                rsa.FromXmlString(keyXml);
                return rsa.VerifyData(content, SHA1.Create(), signature);
            }
        }

        internal partial class CustomRsa
        {
            /// <summary>
            /// Raises the signature to the public exponent and compares the block with PKCS#1 v1.5
            /// signature padding (0, 1, 0xFF bytes, 0) ending in the data's hash.
            /// </summary>
            public bool VerifyData(byte[] data, HashAlgorithm hash, byte[] signature)
            {
                keySizeBytes = modulus.qa().Length;
                if (signature.Length != keySizeBytes)
                    return false;
                byte[] digest = hash.ComputeHash(data);
                byte[] block = RawEncrypt(signature);
                int index = 2;
                while (index < block.Length && block[index] == 0xFF)
                    index++;
                if (block[0] != 0 || block[1] != 1 || index < 10 || index >= block.Length || block[index] != 0 || block.Length - index - 1 < digest.Length)
                    return false;
                for (int i = 0; i < digest.Length; i++)
                {
                    if (block[block.Length - digest.Length + i] != digest[i])
                        return false;
                }
                return true;
            }

            private static BigNumber pz(BigNumber value, BigNumber exponent, BigNumber modulus) => new BigNumber(BigInteger.ModPow(value.ToBigInteger(), exponent.ToBigInteger(), modulus.ToBigInteger()));
            private static XmlNodeType hnq(XmlTextReader reader) => reader.MoveToContent();
            private static string hnr(XmlTextReader reader) => reader.Name;
            private static void hns(XmlTextReader reader) => reader.Read();
            private static void hnt(XmlTextReader reader) => reader.Read();
            private static byte[] hnu(BigNumber value) => ReferenceEquals(value, null) ? null : value.qa();
            private static bool hny(BigNumber a, BigNumber b) => a.ToBigInteger() >= b.ToBigInteger();
            private static BigNumber hnz(BigNumber a, BigNumber b) => a * b;
            private static bool hoa(BigNumber a, BigNumber b) => a.ToBigInteger() != b.ToBigInteger();
            private static BigNumber hob(BigNumber a, BigNumber b) => a - b;
            private static BigNumber hoc(BigNumber a, BigNumber b) => new BigNumber(BigInteger.GreatestCommonDivisor(a.ToBigInteger(), b.ToBigInteger()));
            private static void hod(RNGCryptoServiceProvider random, byte[] data) => random.GetBytes(data);

            /// <summary>
            /// Reads the element's Base64 text into the key part when the element has the expected
            /// name.
            /// </summary>
            private static bool xVBbBnbAj(XmlTextReader reader, string name, string expected, ref BigNumber part)
            {
                if (name != expected)
                    return false;
                part = new BigNumber(Convert.FromBase64String(reader.ReadElementString()));
                return true;
            }

            /// <summary>
            /// Pads the big-endian number with leading zeros to the block size.
            /// </summary>
            private static byte[] J5OxiXmqM(byte[] value, int size)
            {
                if (value.Length >= size)
                    return value;
                byte[] block = new byte[size];
                Array.Copy(value, 0, block, size - value.Length, value.Length);
                return block;
            }
        }

        /// <summary>
        /// A non-negative whole number held as 32-bit words, least significant first; u8COwUy5v
        /// holds the words and i1h88Nfj8 how many are in use. The arithmetic is System.Numerics'.
        /// </summary>
        private partial class BigNumber
        {
            internal enum BigNumberSign
            {
                Negative = -1,
                Zero = 0,
                Positive = 1
            }

            internal uint[] u8COwUy5v;
            internal uint i1h88Nfj8;

            public BigNumber(BigNumber value)
            {
                u8COwUy5v = (uint[])value.u8COwUy5v.Clone();
                i1h88Nfj8 = value.i1h88Nfj8;
            }

            public BigNumber(BigNumberSign sign, uint length)
            {
                u8COwUy5v = new uint[Math.Max(length, 1u)];
                i1h88Nfj8 = length;
            }

            /// <summary>
            /// Reads big-endian bytes, as RSA keys and blocks are written.
            /// </summary>
            public BigNumber(byte[] bigEndian)
            {
                u8COwUy5v = new uint[Math.Max((bigEndian.Length + 3) / 4, 1)];
                for (int i = 0; i < bigEndian.Length; i++)
                    u8COwUy5v[i / 4] |= (uint)bigEndian[bigEndian.Length - 1 - i] << 8 * (i % 4);
                i1h88Nfj8 = (uint)u8COwUy5v.Length;
                XhKTAbwLl();
            }

            internal BigNumber(BigInteger value)
            {
                if (value.Sign < 0)
                    throw new ArithmeticException();
                byte[] bytes = value.ToByteArray();
                Array.Reverse(bytes);
                BigNumber number = new BigNumber(bytes);
                u8COwUy5v = number.u8COwUy5v;
                i1h88Nfj8 = number.i1h88Nfj8;
            }

            internal BigInteger ToBigInteger()
            {
                byte[] bytes = new byte[i1h88Nfj8 * 4 + 1];
                for (int i = 0; i < i1h88Nfj8 * 4; i++)
                    bytes[i] = (byte)(u8COwUy5v[i / 4] >> 8 * (i % 4));
                return new BigInteger(bytes);
            }

            /// <summary>
            /// Drops the leading zero words, keeping at least one.
            /// </summary>
            internal void XhKTAbwLl()
            {
                while (i1h88Nfj8 > 1 && u8COwUy5v[i1h88Nfj8 - 1] == 0)
                    i1h88Nfj8--;
            }

            /// <summary>
            /// The number as big-endian bytes without leading zeros.
            /// </summary>
            internal byte[] qa()
            {
                byte[] bytes = ToBigInteger().ToByteArray();
                int length = bytes.Length;
                while (length > 1 && bytes[length - 1] == 0)
                    length--;
                byte[] result = new byte[length];
                for (int i = 0; i < length; i++)
                    result[i] = bytes[length - 1 - i];
                return result;
            }

            public static implicit operator BigNumber(uint value) => new BigNumber(new BigInteger(value));
            public static implicit operator BigNumber(int value) => new BigNumber(new BigInteger(value));
            public static implicit operator BigNumber(ulong value) => new BigNumber(new BigInteger(value));
            public static BigNumber operator +(BigNumber a, BigNumber b) => new BigNumber(a.ToBigInteger() + b.ToBigInteger());
            public static BigNumber operator -(BigNumber a, BigNumber b) => new BigNumber(a.ToBigInteger() - b.ToBigInteger());
            public static BigNumber operator *(BigNumber a, BigNumber b) => new BigNumber(a.ToBigInteger() * b.ToBigInteger());
            public static BigNumber operator %(BigNumber a, BigNumber b) => new BigNumber(a.ToBigInteger() % b.ToBigInteger());
            public static uint operator %(BigNumber a, uint b) => (uint)(a.ToBigInteger() % b);
            public static BigNumber operator <<(BigNumber a, int shift) => new BigNumber(a.ToBigInteger() << shift);
            public static BigNumber operator >>(BigNumber a, int shift) => new BigNumber(a.ToBigInteger() >> shift);
            public static bool operator ==(BigNumber a, uint b) => a.ToBigInteger() == b;
            public static bool operator !=(BigNumber a, uint b) => a.ToBigInteger() != b;
            public override bool Equals(object value) => value is BigNumber && ((BigNumber)value).ToBigInteger() == ToBigInteger();
            public override int GetHashCode() => ToBigInteger().GetHashCode();

            /// <summary>
            /// Subtraction modulo the given number, kept non-negative.
            /// </summary>
            private class OperationContext
            {
                private readonly BigInteger modulus;

                public OperationContext(BigNumber modulus)
                {
                    this.modulus = modulus.ToBigInteger();
                }

                public BigNumber qc(BigNumber a, BigNumber b) => new BigNumber(((a.ToBigInteger() - b.ToBigInteger()) % modulus + modulus) % modulus);
            }

            private sealed partial class BigNumberMath
            {
                /// <summary>
                /// Quotient and remainder.
                /// </summary>
                private static BigNumber[] u8COwUy5v(BigNumber a, BigNumber b)
                {
                    BigInteger remainder;
                    BigInteger quotient = BigInteger.DivRem(a.ToBigInteger(), b.ToBigInteger(), out remainder);
                    return new BigNumber[] { new BigNumber(quotient), new BigNumber(remainder) };
                }

                private static BigNumberSign OpWYsWkxE(BigNumber a, BigNumber b) => (BigNumberSign)BigInteger.Compare(a.ToBigInteger(), b.ToBigInteger());

                private static object i1h88Nfj8(BigNumber a, uint b) => a + b;
            }
        }
    }
}
