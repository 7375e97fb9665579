/*
 * Gathers static pass-through helpers on the license provider. Each one takes untyped object
 * arguments, casts them to a concrete framework or IntelliLock type, and makes one call or reads
 * one property. Callers use them to read the app domain, loaded and entry assemblies, assembly
 * attributes and names, the OS platform and version, and WMI properties. They also pass strings
 * and byte arrays through encoding, hashing and RSA signature checks, and write trial limits and
 * lock flags onto an IntelliLock License. No state is kept here, and every method is marked
 * NoInlining so it stays a separate call frame. Any order of calls comes from the callers, such as
 * MoveNextItem returning true before GetCurrentItem is read.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;
namespace Licensing
{
    internal partial class TrialLicenseProvider : global::System.ComponentModel.LicenseProvider
    {
        /// <summary>
        /// The result comes only from AreEqualCore, with both arguments in the same order. The
        /// wrapper does no cast, so it adds no exception of its own for null or mismatched types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ObjectsEqual(object a, object b)
        {
            return AreEqualCore(a, b);
        }

        /// <summary>
        /// Returns the System.ComponentModel LicenseUsageMode (Runtime or Designtime), the type
        /// that LicenseProvider works with, so callers get an enum value rather than an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.ComponentModel.LicenseUsageMode GetUsageMode(object a) => GetUsageModeCore(a);

        /// <summary>
        /// Gives back AppDomain.CurrentDomain, typed as object through GetCurrentAppDomain below.
        /// The usual next step is to pass it to GetDomainAssemblies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppDomain()
        {
            return GetCurrentAppDomain();
        }

        /// <summary>
        /// Passes through to GetLoadedAssemblies, which casts to AppDomain, so any other argument
        /// throws InvalidCastException. The result is an Assembly[] snapshot of the assemblies
        /// loaded at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDomainAssemblies(object a) => GetLoadedAssemblies(a);

        /// <summary>
        /// The enumerator yields DictionaryEntry items in no defined order. It becomes invalid if
        /// the Hashtable changes during enumeration, and MoveNext then throws
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHashtableEnumerator(object a) => ((global::System.Collections.Hashtable)a).GetEnumerator();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveValue(object a) => ResolveValueCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveTarget(object a) => ResolveTargetCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidTarget(object a) => IsValidTargetCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssignValue(object a, object b) => AssignValueCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object a, int b, object c, int d, int e) { CopyArrayCore(a, b, c, d, e); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadSegment(object a, int b, int c) { return ReadSegmentCore(a, b, c); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSharedInstance() { return CreateSharedInstance(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareValues2(object a, object b) { return CompareValuesCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryAssembly() { return LoadEntryAssembly(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentContext() { return CreateCurrentContext(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object a, object b, object c) { return ReplaceTextValue(a, b, c); }

        /// <summary>
        /// The index must lie in 0..Count-1 or ArgumentOutOfRangeException is thrown. The item
        /// returned may be null, because ArrayList accepts null entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object a, int b) { return ((global::System.Collections.ArrayList)a)[b]; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStateValue(object a) => GetStateValueCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperText(object a) => ToUpperCase(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadRange(object a, object b, int c, int d) { return ReadRangeCore(a, b, c, d); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount2(object a) => GetCountCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultValue() { return CreateDefaultValue(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRawData(object a) => GetRawDataCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasValue(object a) { return HasValueCore(a); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareKeys(object a, object b) { return CompareKeysCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSourceItem(object a) => GetSourceItemCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTargetItem(object a) => GetTargetItemCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectValue(object a, object b) { return SelectValueCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAlternate(object a, object b) { return SelectAlternateCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNewInstance() { return CreateNewInstance(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.IntPtr GetHandle(object a) => GetHandleCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseResource(object a) { ReleaseResourceCore(a); }

        /// <summary>
        /// Returns a DateTime value directly, so unlike the object-returning helpers the caller
        /// needs no cast. The value comes from ReadUtcNow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.DateTime GetUtcNow() { return ReadUtcNow(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::IntelliLock.Licensing.LicenseLocation GetLicenseLocation(object a) => GetLicenseLocationCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::IntelliLock.Licensing.LicenseStatus GetLicenseStatus(object a) => GetLicenseStatusCore(a);

        /// <summary>
        /// Writes Custom_Enabled straight onto the IntelliLock License. A non-License argument
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomEnabled(object a, bool b) => ((global::IntelliLock.Licensing.License)a).Custom_Enabled = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOptionOne(object a, bool b) { SetOptionOneCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExecutionLimit(object a, int b) { SetExecutionLimitCore(a, b); }

        /// <summary>
        /// Executions_Current is assigned as given with no range check here. A negative count, or
        /// one above the execution limit set through SetExecutionLimit, reaches the license
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExecutionsCurrent(object a, int b) => ((global::IntelliLock.Licensing.License)a).Executions_Current = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTrialFlag(object a, bool b) { SetTrialFlagCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpiryDate(object a, global::System.DateTime b) { SetExpiryDateCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDebugFlag(object a, bool b) => SetDebugFlagCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRetryCount(object a, int b) { SetRetryCountCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGraceCount(object a, int b) { SetGraceCountCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOfflineFlag(object a, bool b) { SetOfflineFlagCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxUsers(object a, int b) => SetMaxUsersCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBuildNumber(object a, int b) { SetBuildNumberCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLockedFlag(object a, bool b) => SetLockedFlagCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLevel(object a, int b) { SetLevelCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPersistFlag(object a, bool b) => SetPersistFlagCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCounter(object a, int b) => SetCounterCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecurityToken(object a) => GetSecurityTokenCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetState(object a) => ResetStateCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConfigureTarget(object a, object b, object c) { ConfigureTargetCore(a, b, c); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRegisteredFlag(object a, bool b) => SetRegisteredFlagCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteValue(object a, object b) { WriteValueCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteField(object a, object b) => WriteFieldCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimeLocked(object a, bool b) { SetTimeLockedCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNetworkCheck(object a, bool b) => SetNetworkCheckCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSecureMode(object a, bool b) => SetSecureModeCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoRenew(object a, bool b) { SetAutoRenewCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSilentMode(object a, bool b) { SetSilentModeCore(a, b); }

        /// <summary>
        /// Sets HardwareLock_OS directly on the License, with the same cast and null behaviour as
        /// SetCustomEnabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockOs(object a, bool b) => ((global::IntelliLock.Licensing.License)a).HardwareLock_OS = b;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEvaluation(object a, bool b) => SetEvaluationCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSerialNumber(object a, int b) => SetSerialNumberCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRevoked(object a, bool b) => SetRevokedCore(a, b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLicenseKey(object a) => GetLicenseKeyCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLicenseData(object a) => GetLicenseDataCore(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToAbsolute(int a) { return ToAbsoluteCore(a); }

        /// <summary>
        /// Both DateTime arguments are value types, so they are copied into CountDaysBetweenCore,
        /// and the integer it returns is passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CountDaysBetween(System.DateTime a, System.DateTime b) { return CountDaysBetweenCore(a, b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBeforeDate(System.DateTime a, System.DateTime b) { return IsBeforeDateCore(a, b); }

        /// <summary>
        /// Returns the constant true. NoInlining keeps it as a real call rather than a literal
        /// folded into the caller; AlwaysFalse below mirrors it with false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCipherMode(object a, global::System.Security.Cryptography.CipherMode b) { SetCipherModeCore(a, b); }

        /// <summary>
        /// Key b and IV c must match the algorithm's legal key size and block size, or
        /// CryptographicException is thrown. The returned ICryptoTransform belongs to the caller,
        /// who must dispose it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateEncryptor3(object a, object b, object c) { return ((global::System.Security.Cryptography.SymmetricAlgorithm)a).CreateEncryptor((byte[])b, (byte[])c); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnicode() { return GetUnicodeEncoding(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBytes(object a, object b) => EncodeString(a, b);

        /// <summary>
        /// Writes d bytes of b starting at offset c. If c plus d exceeds b.Length, Stream.Write
        /// throws ArgumentException; for example, c = 4 and d = 8 need an array of at least 12
        /// bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStreamBytes(object a, object b, int c, int d) { ((global::System.IO.Stream)a).Write((byte[])b, c, d); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseSession(object a) { ReleaseSessionCore(a); }

        /// <summary>
        /// MemoryStream.ToArray copies the whole contents into a new array whatever the current
        /// Position is. It still works after the stream has been closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToByteArray(object a) => ((global::System.IO.MemoryStream)a).ToArray();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeHandle(object a) { DisposeHandleCore(a); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecord(object a) => GetRecordCore(a);

        /// <summary>
        /// Constant true, and ReturnFalse below returns constant false. Both have the same shape as
        /// AlwaysTrue and AlwaysFalse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue() => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse() => false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsUnlicensed() { return AlwaysFalse2(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLicenseValid() { return AlwaysTrue2(); }

        /// <summary>
        /// Monitor.Enter blocks until the lock on a is free, and a null argument throws
        /// ArgumentNullException. The lock is re-entrant for the same thread and stays held until
        /// that thread calls Monitor.Exit on the same object; this method never releases it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnterLock(object a) { global::System.Threading.Monitor.Enter(a); }

        /// <summary>
        /// string.Concat treats null as an empty string, so ("a", null, "c") yields "ac". A
        /// non-string argument fails at the cast instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object a, object b, object c) => string.Concat((string)a, (string)b, (string)c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveSource(object a) => ResolveObject(a);

        /// <summary>
        /// The int token is handed to ArrayHelpers.ModuleResolver.ResolveTypeHandle. The handle it
        /// returns is meant for GetTypeFromHandle, which turns it into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.RuntimeTypeHandle GetTypeHandle(int token) { return global::App.Security.ArrayHelpers.ModuleResolver.ResolveTypeHandle(token); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle a) { return System.Type.GetTypeFromHandle(a); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyAttributes(object a, global::System.Type b, bool c) => ((global::System.Reflection.Assembly)a).GetCustomAttributes(b, c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCompanyName(object a) => ((global::System.Reflection.AssemblyCompanyAttribute)a).Company;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyDescription(object a) => ((global::System.Reflection.AssemblyDescriptionAttribute)a).Description;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyTitle(object a) => ((global::System.Reflection.AssemblyTitleAttribute)a).Title;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyTrademark(object a) => ((global::System.Reflection.AssemblyTrademarkAttribute)a).Trademark;

        /// <summary>
        /// Assembly.GetName builds a new AssemblyName. GetNameVersion and GetAssemblyNameString
        /// then read its Version and simple Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyName(object a) => ((global::System.Reflection.Assembly)a).GetName();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNameVersion(object a) => ((global::System.Reflection.AssemblyName)a).Version;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyNameString(object a) => ((global::System.Reflection.AssemblyName)a).Name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentAppDomain() { return global::System.AppDomain.CurrentDomain; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLoadedAssemblies(object a) => ((global::System.AppDomain)a).GetAssemblies();

        /// <summary>
        /// Uses the string == operator, which is an ordinal, case-sensitive comparison. Two nulls
        /// compare equal, null differs from "", and "Abc" differs from "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object a, object b) { return (string)a == (string)b; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyCopyright(object a) => ((global::System.Reflection.AssemblyCopyrightAttribute)a).Copyright;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyProduct(object a) => ((global::System.Reflection.AssemblyProductAttribute)a).Product;

        /// <summary>
        /// Replaces every occurrence of b, and a null c removes them; for example, "a-b-c" with "-"
        /// and "" gives "abc". A null b throws ArgumentNullException and an empty b throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceTextValue(object a, object b, object c) { return ((string)a).Replace((string)b, (string)c); }

        /// <summary>
        /// Environment.OSVersion feeds GetPlatformId and GetOsVersionObject. The Version from the
        /// latter is then read by GetMajorVersion and GetMinorVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOsVersion() { return global::System.Environment.OSVersion; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.PlatformID GetPlatformId(object a) => ((global::System.OperatingSystem)a).Platform;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOsVersionObject(object a) => ((global::System.OperatingSystem)a).Version;

        /// <summary>
        /// For a version such as 6.1.7601, Major returns 6, and GetMinorVersion below returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMajorVersion(object a) => ((global::System.Version)a).Major;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMinorVersion(object a) => ((global::System.Version)a).Minor;

        /// <summary>
        /// Assembly.GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot
        /// be loaded, so a single bad dependency fails the whole call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssemblyTypes(object a) => ((global::System.Reflection.Assembly)a).GetTypes();

        /// <summary>
        /// b is the inherit flag passed to MemberInfo.GetCustomAttributes. It returns every
        /// attribute on the member, not just one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberAttributes(object a, bool b) => ((global::System.Reflection.MemberInfo)a).GetCustomAttributes(b);

        /// <summary>
        /// MessageBox.Show blocks the calling thread until the user closes the box. With the
        /// default single button it returns DialogResult.OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessage(object a) { return global::System.Windows.Forms.MessageBox.Show((string)a); }

        /// <summary>
        /// Assembly.GetEntryAssembly can return null when the process was not started from a
        /// managed executable, so callers must handle a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadEntryAssembly() { return global::System.Reflection.Assembly.GetEntryAssembly(); }

        /// <summary>
        /// Encoding.Unicode is UTF-16 little-endian with two bytes per BMP character, so "AB"
        /// encodes to 4 bytes. This encoding is what GetUnicode hands out for GetTextBytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnicodeEncoding() { return global::System.Text.Encoding.Unicode; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBuilderCapacity(object a) => ((global::System.Text.StringBuilder)a).Capacity;

        /// <summary>
        /// Path.GetFullPath resolves a relative path against the current working directory. Null
        /// throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFullPath(object a) => global::System.IO.Path.GetFullPath((string)a);

        /// <summary>
        /// EscapedCodeBase is a URI string, for example starting with "file:". Callers can pass it
        /// to ParseUriText and then read Scheme, LocalPath or Fragment from the Uri.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEscapedCodeBase(object a) => ((global::System.Reflection.Assembly)a).EscapedCodeBase;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUriScheme(object a) => ((global::System.Uri)a).Scheme;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ParseUriText(object a) { return CreateUri((string)a); }

        /// <summary>
        /// LocalPath turns a file URI back into an unescaped file-system path, so %20 becomes a
        /// space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUriLocalPath(object a) => ((global::System.Uri)a).LocalPath;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUriFragment(object a) => ((global::System.Uri)a).Fragment;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object a, object b) => string.Concat((string)a, (string)b);

        /// <summary>
        /// Encoding.GetBytes returns a new array, and its length depends on the encoding passed as
        /// a. A null string throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncodeString(object a, object b) => ((global::System.Text.Encoding)a).GetBytes((string)b);

        /// <summary>
        /// ComputeHash returns a new digest whose length is fixed by the algorithm, such as 20
        /// bytes for SHA1 or 32 for SHA256, whatever the input length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ComputeHashBytes(object a, object b) => ((global::System.Security.Cryptography.HashAlgorithm)a).ComputeHash((byte[])b);

        /// <summary>
        /// The value comes from GetProcessorId and is returned unaltered. The next five helpers
        /// likewise pass through the result of the single method each one calls, whatever their own
        /// names say.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSystemInfo() { return GetProcessorId(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnvironmentInfo() { return GetDiskSerial(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHardwareInfo() { return GetBoardSerial(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNetworkInfo() { return GetDeviceInstanceId(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRegistryInfo() { return GetRegistryValue(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileInfo() { return ComputeAlternateKey(); }

        /// <summary>
        /// Casts a to string before passing it to DecryptString, so a non-string argument throws
        /// InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TransformString(object a) { return DecryptString((string)a); }

        /// <summary>
        /// b must lie in 0..Length or ArgumentOutOfRangeException is thrown. For example, "abc"
        /// with index 1 and "X" gives "aXbc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertText(object a, int b, object c) => ((global::System.String)a).Insert(b, (string)c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object a) { return ((string)a).Length; }

        /// <summary>
        /// All three arguments are cast to string before ComputeNativeHash runs, and its uint
        /// result is returned without widening or conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static uint ComputeCrc(object a, object b, object c) { return ComputeNativeHash((string)a, (string)b, (string)c); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ComputeDigest(object a, object b) { return ReadNativeText((string)a, (string)b); }

        /// <summary>
        /// HashAlgorithm.Create returns null for a name it does not recognise, so the result must
        /// be checked before it reaches ComputeHashBytes or VerifyHash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateHashAlgorithm(object a) => global::System.Security.Cryptography.HashAlgorithm.Create((string)a);

        /// <summary>
        /// Returns whatever CustomRsa.VerifyData reports for data b, hash algorithm c and signature
        /// d. A wrong type in any argument throws InvalidCastException before verification runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyHash(object a, object b, object c, object d) { return ((TrialLicenseProvider.CustomRsa)a).VerifyData((byte[])b, (global::System.Security.Cryptography.HashAlgorithm)c, (byte[])d); }

        /// <summary>
        /// Stream.Length throws NotSupportedException on streams that cannot seek.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetStreamLength2(object a) => ((global::System.IO.Stream)a).Length;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject2(object a) => ((global::System.IDisposable)a).Dispose();

        /// <summary>
        /// Encoding.ASCII replaces every character above 127 with '?', so "é" encodes to a single
        /// 0x3F byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAsciiEncoding() { return global::System.Text.Encoding.ASCII; }

        /// <summary>
        /// Marshal.GetLastWin32Error is meaningful only right after a P/Invoke declared with
        /// SetLastError=true. It must be read before any other interop call overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLastError() => global::System.Runtime.InteropServices.Marshal.GetLastWin32Error();

        /// <summary>
        /// Returns a ManagementObjectCollection of the class's WMI instances. The query runs as the
        /// collection is enumerated through GetCollectionEnumerator and MoveNextItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManagementInstances(object a) => ((global::System.Management.ManagementClass)a).GetInstances();

        /// <summary>
        /// Current is valid only after MoveNextItem has returned true for this enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object a) => ((global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator)a).Current;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProperties(object a) => ((global::System.Management.ManagementBaseObject)a).Properties;

        /// <summary>
        /// Looks the property up by name in the PropertyDataCollection. An unknown name throws
        /// instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyByName(object a, object b) { return ((global::System.Management.PropertyDataCollection)a)[(string)b]; }

        /// <summary>
        /// The value can be null when WMI reports no data for the property, so string casts on it
        /// must allow for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyValue(object a) => ((global::System.Management.PropertyData)a).Value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManagementClass(object a) { return CreateManagementClass((string)a); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindManagementObject(object a, object b) { return GetFirstPropertyValue((global::System.Management.ManagementObjectCollection)a, (string)b); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWmiSearcher() { return ReadSmbiosData(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object a) => ((global::System.Management.ManagementObjectCollection)a).GetEnumerator();

        /// <summary>
        /// The ManagementBaseObject indexer reads a property value in one step, the same result as
        /// GetProperties, then GetPropertyByName, then GetPropertyValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManagementProperty(object a, object b) { return ((global::System.Management.ManagementBaseObject)a)[(string)b]; }

        /// <summary>
        /// ToUpper uses the current culture, so under Turkish culture "i" becomes "İ" rather than
        /// "I". Comparisons built on this text can therefore vary by machine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperCase(object a) => ((string)a).ToUpper();

        /// <summary>
        /// Returns false once the collection is exhausted, and Current must not be read after that.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object a) => ((global::System.Management.ManagementObjectCollection.ManagementObjectEnumerator)a).MoveNext();
    }
}
