/*
 * Keeps a trial licence's usage count and enforces its limit, and supplies a small RSA
 * implementation for licence keys. Each LicenseChecker.RunCheck call, made under a shared static
 * lock, raises the counter on the shared KeyEncryptor state, copies it into the current
 * IntelliLock licence, and writes the rebuilt licence string to the registry, to a file beside the
 * protected assembly and to a file under CommonApplicationData. When the counter reaches the
 * configured limit, the licence and its location-specific status are marked expired, the checker's
 * timer is disposed and the configured message is shown. CustomRsa keeps its key as BigNumber
 * fields loaded from XML or RSAParameters and applies type 2 PKCS#1 v1.5 padding around raw
 * modular exponentiation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using App.Security;
using Bootstrap;
using IntelliLock.Licensing;
using Microsoft.Win32;

namespace Licensing
{
	internal partial class TrialLicenseProvider : LicenseProvider
	{
		internal partial class DayCountLicenseCheck
		{
			/// <summary>
			/// Marks the licence's external-assembly status; the argument must be an IntelliLock
			/// License or the cast throws InvalidCastException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetExternalAssemblyStatus(object license, LicenseStatus status)
			{
				((IntelliLock.Licensing.License)license).LicenseStatus_ExternalAssembly = status;
			}

			/// <summary>
			/// Disposes the given System.Threading.Timer, which stops its later callbacks.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisposeTimer(object timer)
			{
				((Timer)timer).Dispose();
			}

			/// <summary>
			/// Plain string replacement of every occurrence, used to fill placeholders in message
			/// text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ReplaceText(object text, object oldValue, object newValue)
			{
				return ((string)text).Replace((string)oldValue, (string)newValue);
			}

			/// <summary>
			/// Returns the process's main window handle, which is IntPtr.Zero when the process has
			/// no main window.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetMainWindowHandle(object process)
			{
				return ((Process)process).MainWindowHandle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ShowMessageText(object message)
			{
				TrialLicenseProvider.ShowMessage((string)message);
			}
		}

		/// <summary>
		/// Pairs an arbitrary object with a native handle; GetHandle, the explicit IntPtr
		/// conversion and GetHandleValue all return the same Handle field.
		/// </summary>
		[ComVisible(true)]
		internal struct ObjectHandle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ObjectHandle(object target, IntPtr handle)
			{
				// Runs the shared startup hook before any field is assigned, as every constructor
				// in this file does.
				EnsureRuntime();
				this.Target = target;
				this.Handle = handle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public object GetTarget()
			{
				return this.Target;
			}

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IntPtr GetHandle()
			{
				return this.Handle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static explicit operator IntPtr(TrialLicenseProvider.ObjectHandle value)
			{
				return value.Handle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static IntPtr GetHandleValue(TrialLicenseProvider.ObjectHandle value)
			{
				return value.Handle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void EnsureRuntime()
			{
				StartupHelper.Initialize();
			}

			internal object Target;
			internal IntPtr Handle;
		}

		internal partial class LicenseChecker
		{
			/// <summary>
			/// Timer whose callback drives RunCheck; it is disposed once the limit is reached, so
			/// it must be assigned before that point or the disposal throws.
			/// </summary>
			internal Timer ExpiryTimer;
			private TrialLicenseProvider.LicenseOptions options;
			private TrialLicenseProvider.KeyEncryptor state;
			private Type targetType;
			/// <summary>
			/// Key and IV passed to KeyEncryptor.BuildLicenseString each time the licence string is
			/// rebuilt.
			/// </summary>
			private byte[] keyBytes;
			private byte[] ivBytes;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LicenseChecker(TrialLicenseProvider.LicenseOptions options, TrialLicenseProvider.KeyEncryptor state, Type targetType, byte[] keyBytes, byte[] ivBytes)
			{
				InitializeRuntime();
				// Both arrays are set to empty before pg(this) runs, so they are never null during
				// that call; the real key and IV overwrite them afterwards.
				this.keyBytes = new byte[0];
				this.ivBytes = new byte[0];
				RegisterInstance(this);
				this.options = options;
				this.state = state;
				this.targetType = targetType;
				this.keyBytes = keyBytes;
				this.ivBytes = ivBytes;
			}

			/// <summary>
			/// One usage check. The counter update, the three saves and the expiry handling all run
			/// inside Monitor on a single static object, so checks from different threads happen
			/// one after another and never interleave their writes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RunCheck(object stateInfo)
			{
				object lockObject;
				EnterLock(lockObject = TrialLicenseProvider.SyncRoot);
				try
				{
					// The counter is raised before any save, so a failed save still leaves the
					// in-memory count and the licence's GlobalTime_Current advanced.
					state.ProductVersion++;
					((IntelliLock.Licensing.License)GetCurrentLicense()).GlobalTime_Current = state.ProductVersion;
					// Each of the three saves has its own catch-all, so a registry failure does
					// not stop the file saves and no save failure prevents the expiry check below.
					try
					{
						string registryPath = TrialLicenseProvider.ConfigKeys.RegistryBasePath;
						string subKeyName = (string)ConcatStrings(TrialLicenseProvider.ProductKeyName, StringDecryptor.DecryptString2(48224));
						RegistryKey rootKey = Registry.CurrentUser;
						// The hive is HKLM when UseLocalMachine is true and HKCU otherwise. It is
						// chosen again before each registry call, so all three calls use the same
						// hive.
						if (UseLocalMachine())
						{
							rootKey = Registry.LocalMachine;
						}
						// The key is first opened read-only just to test that it exists;
						// CreateSubKey runs only when it is missing, and the key is then reopened
						// writable so SetValue can succeed.
						RegistryKey licenseKey = (RegistryKey)OpenRegistryKey(rootKey, ConcatStrings(registryPath, subKeyName), false);
						if (licenseKey == null)
						{
							rootKey = Registry.CurrentUser;
							if (UseLocalMachine())
							{
								rootKey = Registry.LocalMachine;
							}
							licenseKey = (RegistryKey)CreateRegistryKey(rootKey, string.Concat(registryPath, subKeyName));
						}
						rootKey = Registry.CurrentUser;
						if (UseLocalMachine())
						{
							rootKey = Registry.LocalMachine;
						}
						licenseKey = (RegistryKey)OpenRegistryKey(rootKey, ConcatStrings(registryPath, subKeyName), true);
						if (licenseKey != null)
						{
							licenseKey.SetValue(StringDecryptor.DecryptString2(48228), EncryptLicense(state, keyBytes, ivBytes));
							CloseRegistryKey(licenseKey);
						}
					}
					catch
					{
						// ignored
					}
					try
					{
						// This copy is written only when the target type's assembly has a
						// non-empty location that exists as a file; the directory of that file and
						// the fixed file name go to ComputeChecksum together with the licence
						// string.
						if (GetTextLength(GetAssemblyLocation(targetType.Assembly).ToString()) > 0 && FileExists(GetAssemblyLocation(targetType.Assembly).ToString()))
						{
							WriteLicenseData(GetDirectoryPath(GetAssemblyLocation(targetType.Assembly).ToString()), TrialLicenseProvider.LicenseFileName, EncryptLicense(state, keyBytes, ivBytes));
						}
					}
					catch
					{
						// ignored
					}
					try
					{
						// The path is built by plain concatenation with no separator added, so
						// ConfigKeys.DataFolder must supply the separators itself. FileMode.Create
						// replaces any existing file, and the text is stored as UTF-16
						// little-endian bytes.
						FileStream fileStream = new FileStream((string)JoinPathParts(GetSpecialFolderPath(Environment.SpecialFolder.CommonApplicationData), TrialLicenseProvider.ConfigKeys.DataFolder, TrialLicenseProvider.LicenseFileName), FileMode.Create, FileAccess.ReadWrite);
						byte[] bytes = (byte[])EncodeText(GetUnicodeEncoding(), EncryptLicense(state, keyBytes, ivBytes));
						fileStream.Write(bytes, 0, bytes.Length);
						CloseStream(fileStream);
					}
					catch
					{
						// ignored
					}
					// Expiry fires once the counter is at or above the limit; for example, with a
					// limit of 30 the thirtieth check marks the licence expired.
					if (state.ProductVersion >= options.CheckIntervalMinutes)
					{
						SetLicenseStatus(GetCurrentLicense(), LicenseStatus.EvaluationExpired);
						// The generic status is mirrored into the status field for wherever the
						// licence was loaded from (HDD or ExternalAssembly); for other locations
						// only the generic status changes.
						if (GetLicenseLocation(GetCurrentLicense()) == LicenseLocation.HDD)
						{
							SetHddStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
						}
						if (GetLicenseLocation(GetCurrentLicense()) == LicenseLocation.ExternalAssembly)
						{
							SetExternalStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
						}
						DisposeExpiryTimer(ExpiryTimer);
						if (options.ValidateRegistry)
						{
							// Remaining uses is clamped at zero; for example, a limit of 30 and a
							// counter of 32 give -2, shown as 0.
							int remaining = options.CheckIntervalMinutes - state.ProductVersion;
							if (remaining < 0)
							{
								remaining = 0;
							}
							string text = options.MessageTampered;
							// The template's three placeholders receive the current count, the
							// limit and the remaining count.
							text = (string)ReplaceSettingText(text, TrialLicenseProvider.ConfigKeys.UsedDaysToken, state.ProductVersion.ToString());
							text = (string)ReplaceSettingText(text, TrialLicenseProvider.ConfigKeys.TrialDaysToken, options.CheckIntervalMinutes.ToString());
							text = text.Replace(TrialLicenseProvider.ConfigKeys.RemainingDaysToken, remaining.ToString());
							if (options.ValidateFeatures)
							{
								// A static ExpiryTimerHost timer starts here, first firing after
								// 90 seconds and then every 30 seconds; it replaces any timer
								// stored earlier in that static field.
								TrialLicenseProvider.ExpiryTimerHost.ExpiryTimer = new Timer(new TimerCallback(new TrialLicenseProvider.ExpiryTimerHost().OnTimerElapsed), null, 90000, 30000);
								try
								{
									// The main window handle of the current process is passed with
									// false; a failure here is swallowed so the message is still
									// shown.
									TrialLicenseProvider.EnableWindow(GetProcessWindowHandle(GetCurrentProcess()), false);
								}
								catch
								{
									// ignored
								}
							}
							// The message is shown inside the lock, so other checks wait until
							// this call returns.
							DisplayMessage(text);
						}
						if (options.ValidateFeatures)
						{
							try
							{
								TrialLicenseProvider.TerminateProcess(TrialLicenseProvider.GetCurrentProcessHandle(), 1);
							}
							catch
							{
								// ignored
							}
						}
					}
				}
				finally
				{
					// Released in finally, so an exception in the expiry steps, which have no
					// catch of their own, still frees the lock.
					ExitLock(lockObject);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeRuntime()
			{
				StartupHelper.Initialize();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void EnterLock(object lockObject)
			{
				Monitor.Enter(lockObject);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentLicense()
			{
				// All licence reads and writes in RunCheck go through the shared
				// EvaluationMonitor.CurrentLicense.
				return EvaluationMonitor.CurrentLicense;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatStrings(object first, object second)
			{
				return string.Concat((string)first, (string)second);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool UseLocalMachine()
			{
				return TrialLicenseProvider.IsLocalMachineScope();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object OpenRegistryKey(object key, object name, bool writable)
			{
				return ((RegistryKey)key).OpenSubKey((string)name, writable);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CreateRegistryKey(object key, object name)
			{
				return ((RegistryKey)key).CreateSubKey((string)name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object EncryptLicense(object encryptor, object key, object iv)
			{
				return ((TrialLicenseProvider.KeyEncryptor)encryptor).BuildLicenseString((byte[])key, (byte[])iv);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseRegistryKey(object key)
			{
				((RegistryKey)key).Close();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetAssemblyLocation(object assembly)
			{
				return StringDecryptor.GetAssemblyLocation(assembly);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int GetTextLength(object text)
			{
				return ((string)text).Length;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool FileExists(object path)
			{
				return File.Exists((string)path);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetDirectoryPath(object path)
			{
				return Path.GetDirectoryName((string)path);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint WriteLicenseData(object directory, object fileName, object data)
			{
				return TrialLicenseProvider.ComputeChecksum((string)directory, (string)fileName, (string)data);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetSpecialFolderPath(Environment.SpecialFolder folder)
			{
				return Environment.GetFolderPath(folder);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object JoinPathParts(object first, object second, object third)
			{
				// Joins three strings with no path separator, unlike Path.Combine.
				return string.Concat((string)first, (string)second, (string)third);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetUnicodeEncoding()
			{
				return Encoding.Unicode;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object EncodeText(object encoding, object text)
			{
				return ((Encoding)encoding).GetBytes((string)text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseStream(object stream)
			{
				((Stream)stream).Close();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetLicenseStatus(object license, LicenseStatus status)
			{
				((IntelliLock.Licensing.License)license).LicenseStatus = status;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseLocation GetLicenseLocation(object license)
			{
				return ((IntelliLock.Licensing.License)license).LicenseLocation;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseStatus GetLicenseStatus(object license)
			{
				return ((IntelliLock.Licensing.License)license).LicenseStatus;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetHddStatus(object license, LicenseStatus status)
			{
				((IntelliLock.Licensing.License)license).LicenseStatus_HDD = status;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetExternalStatus(object license, LicenseStatus status)
			{
				((IntelliLock.Licensing.License)license).LicenseStatus_ExternalAssembly = status;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisposeExpiryTimer(object timer)
			{
				((Timer)timer).Dispose();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ReplaceSettingText(object text, object oldValue, object newValue)
			{
				return ((string)text).Replace((string)oldValue, (string)newValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentProcess()
			{
				return Process.GetCurrentProcess();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetProcessWindowHandle(object process)
			{
				return ((Process)process).MainWindowHandle;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisplayMessage(object message)
			{
				TrialLicenseProvider.ShowMessage((string)message);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ExitLock(object lockObject)
			{
				Monitor.Exit(lockObject);
			}
		}

		[LicenseProvider(typeof(TrialLicenseProvider))]
		internal partial class LicenseValidator
		{
			/// <summary>
			/// Validates this class, which names TrialLicenseProvider as its provider (the protected
			/// build named it by a metadata token, which this build doesn't keep); LicenseManager.Validate
			/// throws LicenseException when no valid licence can be granted for it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ValidateLicenseType()
			{
				ValidateLicense(GetTypeFromHandle(typeof(LicenseValidator).TypeHandle));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public LicenseValidator()
			{
				InitializeValidator();
				RegisterInstance(this);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
			{
				return Type.GetTypeFromHandle(handle);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ValidateLicense(Type type)
			{
				LicenseManager.Validate(type);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeValidator()
			{
				StartupHelper.Initialize();
			}
		}

		/// <summary>
		/// Component-model licence returned for a validated type; it only carries its key, and
		/// Dispose releases nothing.
		/// </summary>
		private class ProviderLicense : System.ComponentModel.License
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ProviderLicense(object owner, string licenseKey)
			{
				InitializeLicense();
				this.owner = owner;
				this.licenseKey = licenseKey;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void Dispose()
			{
			}

			public override string LicenseKey
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return this.licenseKey;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeLicense()
			{
				StartupHelper.Initialize();
			}

			private object owner;
			private string licenseKey;
		}

		internal partial class CustomRsa : RSA
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public CustomRsa()
			{
				StartupHelper.Initialize();
				RegisterInstance(this);
				// The default block size is 256 bytes, which matches a 2048-bit modulus.
				this.keySizeBytes = 256;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public CustomRsa(int keySizeBits)
			{
				StartupHelper.Initialize();
				RegisterInstance(this);
				// The bit count is divided by 8 with truncation; for example, 1024 gives 128 and
				// 1020 gives 127.
				this.keySizeBytes = keySizeBits / 8;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void FromXmlString(string xmlString)
			{
				var stringReader = new StringReader(xmlString);
				var xmlTextReader = new XmlTextReader(stringReader);
				// With XmlResolver set to null, external entities and DTD references are not
				// fetched while parsing.
				xmlTextReader.XmlResolver = null;
				var q0 = this;
				var q9 = this;
				var qd = this;
				var qf = this;
				var qn = this;
				var qs = this;
				var qo = this;
				var qr = this;
				string name;
				BigNumber empty = null;
				qr.privateExponent = null;
				// Every key part is cleared first, so any element missing from the XML leaves its
				// part null instead of keeping an earlier key.
				q0.modulus = q9.exponent = qd.primeP = qf.primeQ = qn.exponentP = qs.exponentQ = qo.coefficient = empty;

				while (true)
				{
					switch (hnq(xmlTextReader))
					{
						// Parsing ends when hnq reports XmlNodeType.None.
						case XmlNodeType.None:
							return;
						case XmlNodeType.Element:
							name = (string)hnr(xmlTextReader);
							// Each recognised element name is tried in turn; on a match the loop
							// continues at once without calling hnt.
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48232), ref modulus))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48236), ref exponent))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48240), ref primeP))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48244), ref primeQ))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48248), ref exponentP))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48252), ref exponentQ))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48256), ref coefficient))
							{
								continue;
							}
							if (xVBbBnbAj(xmlTextReader, name, StringDecryptor.DecryptString2(48260), ref privateExponent))
							{
								continue;
							}
							// Unrecognised elements go to hns and the loop continues without
							// calling hnt.
							hns(xmlTextReader);
							continue;
						case XmlNodeType.EndElement:
							break;
						default:
							// Node types other than None, Element and EndElement, such as text or
							// comments met at this level, make the import throw.
							throw new ArgumentException();
					}
					hnt(xmlTextReader);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void ImportParameters(RSAParameters parameters)
			{
				// Modulus and Exponent are always wrapped, so the parameters must contain them;
				// the private parts are optional and become null when absent, as DP does through
				// the explicit null test.
				modulus = new BigNumber(parameters.Modulus);
				exponent = new BigNumber(parameters.Exponent);
				primeP = !ReferenceEquals(parameters.P, null) ? new BigNumber(parameters.P) : null;
				primeQ = !ReferenceEquals(parameters.Q, null) ? new BigNumber(parameters.Q) : null;
				exponentP = !ReferenceEquals(parameters.DP, null) ? new BigNumber(parameters.DP) : null;
				exponentQ = !ReferenceEquals(parameters.DQ, null) ? new BigNumber(parameters.DQ) : null;
				coefficient = !ReferenceEquals(parameters.InverseQ, null) ? new BigNumber(parameters.InverseQ) : null;
				privateExponent = !ReferenceEquals(parameters.D, null) ? new BigNumber(parameters.D) : null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override RSAParameters ExportParameters(bool includePrivateParameters)
			{
				var result = new RSAParameters();
				result.Modulus = modulus.qa();
				result.Exponent = (byte[])hnu(exponent);
				// Private parts are exported only on request; otherwise they keep their null
				// defaults in the RSAParameters struct.
				if (includePrivateParameters)
				{
					result.P = (byte[])hnu(primeP);
					result.Q = (byte[])hnu(primeQ);
					result.DP = (byte[])hnu(exponentP);
					result.DQ = (byte[])hnu(exponentQ);
					result.InverseQ = (byte[])hnu(coefficient);
					result.D = (byte[])hnu(privateExponent);
				}
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] RawEncrypt(byte[] data)
			{
				// Input must be exactly one block long, so callers pad first; PadAndEncrypt always
				// builds such a block.
				if (data.Length != keySizeBytes)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48264));
				}
				if (ReferenceEquals(modulus, null))
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48268));
				}
				// The block is read as a number, checked against the modulus, raised to the public
				// exponent modulo the modulus, and the result goes through J5OxiXmqM with the
				// block size.
				var value = new BigNumber(data);
				if (hny(value, modulus))
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48272));
				}
				value = (BigNumber)pz(value, exponent, modulus);
				byte[] result = (byte[])hnu(value);
				return J5OxiXmqM(result, keySizeBytes);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] RawDecrypt(byte[] data)
			{
				if (data.Length != keySizeBytes)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48276));
				}
				// Decryption needs the private exponent, which only XML or parameters that contain
				// D supply.
				if (ReferenceEquals(privateExponent, null))
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48280));
				}
				var value = new BigNumber(data);
				if (hny(value, modulus))
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48284));
				}
				value = (BigNumber)pz(value, privateExponent, modulus);
				byte[] result = (byte[])hnu(value);
				return J5OxiXmqM(result, keySizeBytes);
			}

			/// <summary>
			/// Returns false when the check of primeP times primeQ against the modulus fails, or
			/// when the value named divisor, taken from the exponent and (p-1)(q-1), fails its
			/// check; otherwise true. It needs primeP, primeQ and the modulus to be loaded.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool VerifyKey()
			{
				BigNumber product = (BigNumber)hnz(primeP, primeQ);
				if (hoa(product, modulus))
				{
					return false;
				}
				BigNumber primePMinusOne = primeP - (BigNumber)1;
				BigNumber primeQMinusOne = (BigNumber)hob(primeQ, (BigNumber)1);
				BigNumber phi = (BigNumber)hnz(primePMinusOne, primeQMinusOne);
				BigNumber divisor = (BigNumber)hoc(exponent, phi);
				if (divisor != 1u)
				{
					return false;
				}
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] PadAndEncrypt(byte[] data, bool useOaep)
			{
				// Only PKCS#1 v1.5 is supported, so asking for OAEP throws.
				if (useOaep)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48288));
				}
				int dataLength = data.Length;
				// The block must hold the two header bytes, a zero separator and at least 8
				// padding bytes. For example, with 256-byte blocks, 100 data bytes give 153
				// padding bytes, and the largest data length allowed is 245.
				int paddingLength = keySizeBytes - 3 - dataLength;
				if (paddingLength < 8)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48292));
				}
				var block = new byte[keySizeBytes];
				block[0] = 0;
				block[1] = 2;
				var padding = new byte[paddingLength];
				var rngCryptoServiceProvider = new RNGCryptoServiceProvider();
				hod(rngCryptoServiceProvider, padding);
				// No padding byte may be zero, because the decoder takes the first zero after the
				// header as the separator. A zero at index i becomes the low byte of i, and
				// indexes whose low byte is 0 are set to 1; for example, a zero at index 5 becomes
				// 5.
				for (int index = 0; index < paddingLength; index++)
				{
					if (padding[index] == 0)
					{
						padding[index] = (byte)index;
					}
					if ((byte)index == 0)
					{
						padding[index] = 1;
					}
				}
				Array.Copy(padding, 0, block, 2, paddingLength);
				// Layout: block[0]=0, block[1]=2, padding from 2 through paddingLength+1, a zero
				// at paddingLength+2, then the data up to the end of the block.
				block[paddingLength + 2] = 0;
				Array.Copy(data, 0, block, paddingLength + 3, dataLength);
				return RawEncrypt(block);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] UnpadAndDecrypt(byte[] data, bool useOaep)
			{
				if (useOaep)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48296));
				}
				byte[] block = RawDecrypt(data);
				// The decrypted block must start with 0 and 2, the header that PadAndEncrypt
				// writes.
				if (block[0] != 0 || block[1] != 2)
				{
					throw new ArgumentException(StringDecryptor.DecryptString2(48300));
				}
				int blockLength = block.Length;
				// The search for the first zero starts after the header and stops before the last
				// byte, so the result is never empty; for example, a zero found at index 155 in a
				// 256-byte block returns the last 100 bytes.
				for (int index = 2; index < blockLength - 1; index++)
				{
					if (block[index] == 0)
					{
						index++;
						int resultLength = blockLength - index;
						var result = new byte[resultLength];
						Array.Copy(block, index, result, 0, resultLength);
						return result;
					}
				}
				// A block with no zero separator is rejected.
				throw new ArgumentException(StringDecryptor.DecryptString2(48304));
			}

			private const int Version1 = 1;
			private const int Version2 = 2;
			private static byte[] cachedBytes;
			private static byte[] cachedPadding;
			private int keySizeBytes;
			private BigNumber modulus;
			private BigNumber exponent;
			private BigNumber primeP;
			private BigNumber primeQ;
			private BigNumber exponentP;
			private BigNumber exponentQ;
			private BigNumber coefficient;
			private BigNumber privateExponent;
		}
	}
}
