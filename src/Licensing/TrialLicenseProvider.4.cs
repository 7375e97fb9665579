using App.Security;
using NetServ.Net.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Text;
using System.Xml.Serialization;

namespace Licensing
{
	internal partial class TrialLicenseProvider : LicenseProvider
	{
		internal partial class LicenseOptions
		{
			private static Dictionary<string, int> keyIndex;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool TryLoadLicense(byte[] license_data_binary)
			{
				try
				{
					MemoryStream ms = new MemoryStream(license_data_binary);
					BinaryReader br = new BinaryReader(ms);

					ms.Position = 0;
					int metadata_length = br.ReadInt32();
					byte[] metadata_binary = br.ReadBytes(metadata_length);
					byte[] binary_license = br.ReadBytes((int)(ms.Length - 4 - metadata_binary.Length));
					br.Close();

					String decrypted_data = "";
					decrypted_data = Encoding.Unicode.GetString(binary_license, 0, binary_license.Length);

					PendingMessages.Clear();
					ConfigValues.Clear();
					String line_data = decrypted_data;
					String[] linedata_entries = line_data.Split(new[] { "|" }, StringSplitOptions.None);
					var n_entries = linedata_entries.Length / 2;

					if (keyIndex == null)
					{
						var index = new Dictionary<string, int>(57);
						for (int k = 0; k < 57; ++k)
							index.Add(StringDecryptor.DecryptString2(47964 + k * 4), k);
						keyIndex = index;
					}

					for (int n = 0; n < n_entries; ++n)
					{
						String key = linedata_entries[n * 2];
						int key_index;
						if (key == null || !keyIndex.TryGetValue(key, out key_index))
							continue;

						switch (key_index)
						{
							case 0:
								ValidateMachine = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 1:
								ValidateVersion = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 2:
								ValidateDates = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 3:
								ValidateExpiry = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 4:
								AllowOffline = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 5:
								ValidateUserCount = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 6:
								ValidateSerial = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 7:
								ValidateSignature = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 8:
								ShowNag = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 9:
								ExitOnFailure = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 10:
								SupportEmail = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 11:
								RequireActivation = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 12:
								ShowWarnings = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 13:
								AllowTrial = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 14:
								LogChecks = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 15:
								WebsiteUrl = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 16:
								ProductKeyField = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 17:
								GracePeriodDays = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 18:
								RetryCount = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 19:
								ValidateMac = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 20:
								ValidateCpu = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 21:
								TrialLengthDays = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 22:
								ValidateExpiryDate = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 23:
								TrialEndDate = ParseDate(linedata_entries[n * 2 + 1]);
								break;
							case 24:
								ShowTrialNotice = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 25:
								WarningDays = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 26:
								AllowNetworkCheck = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 27:
								ConnectTimeoutSeconds = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 28:
								AllowOfflineCache = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 29:
								CheckIntervalMinutes = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 30:
								UseEncryption = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 31:
								MaxActivations = ParseInt(linedata_entries[n * 2 + 1]);
								break;
							case 32:
								ValidateLocale = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 33:
								ValidateOperatingSystem = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 34:
								ValidateHardDisk = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 35:
								ValidateTimeServer = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 36:
								ValidateFeatures = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 37:
								ValidateModules = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 38:
								ValidateLicenseType = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 39:
								ValidateCustomer = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 40:
								ValidateDomain = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 41:
								ValidateProcess = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 42:
								ValidateClock = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 43:
								ValidateRegistry = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 44:
								ValidateFileHash = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 45:
								ValidateHostName = IsTrueString(linedata_entries[n * 2 + 1]);
								break;
							case 46:
								MessageTrialExpired = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 47:
								MessageInvalidKey = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 48:
								MessageLicenseExpired = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 49:
								MessageNotActivated = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 50:
								MessageWrongMachine = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 51:
								MessageTampered = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 52:
								LastError = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 53:
								MessageNetworkError = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 54:
								MessageServerUnreachable = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 55:
								MessageUnknown = DecodeText(linedata_entries[n * 2 + 1]);
								break;
							case 56:
								String[] value_entries = DecodeText(linedata_entries[n * 2 + 1]).Split(new[] { "|" }, StringSplitOptions.None);
								for (int n2 = 0; n2 < value_entries.Length / 2; ++n2)
									ConfigValues.Add(value_entries[n2 * 2], value_entries[n2 * 2 + 1]);
								break;
							default:
								break;
						}
					}
				}
				catch
				{
					return false;
				}
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool IsTrueString(String a)
			{
				if (a == StringDecryptor.DecryptString2(48192)) return true;
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal int ParseInt(String a)
			{
				return Convert.ToInt32(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal String DecodeText(String a)
			{
				if (a.Length != 0)
				{
					var data_decoded_base64 = Convert.FromBase64String(a);
					return Encoding.Unicode.GetString(data_decoded_base64, 0, data_decoded_base64.Length).Trim();
				}
				return "";
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal DateTime ParseDate(String a)
			{
				String year = a.Substring(0, 4);
				String month = a.Substring(4, 2);
				String day = a.Substring(6, 2);
				return new DateTime(ParseInt(year), ParseInt(month), ParseInt(day));
			}
		}

		[WebServiceBinding(Name = "ActivationServiceSoap", Namespace = "http://tempuri.org/")]
		[GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
		[DesignerCategoryAttribute("code")]
		[DebuggerStepThrough]
		internal class ActivationServiceClient : SoapHttpClientProtocol
		{
			private SendOrPostCallback activateCallback;

			private ActivateCompletedHandler activateCompletedHandler;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ActivationServiceClient(string url)
			{
				Url = url;
			}

			public event ActivateCompletedHandler ActivateCompleted
			{
				[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
				add
				{
					activateCompletedHandler = (ActivateCompletedHandler)Delegate.Combine(activateCompletedHandler, value);
				}
				[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
				remove
				{
					activateCompletedHandler = (ActivateCompletedHandler)Delegate.Remove(activateCompletedHandler, value);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SoapDocumentMethod("http://tempuri.org/Activate", ParameterStyle = SoapParameterStyle.Wrapped, RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal)]
			[return: XmlElement(DataType = "base64Binary")]
			public byte[] Activate([XmlElement(DataType = "base64Binary")] byte[] license)
			{
				object[] array = Invoke(StringDecryptor.DecryptString2(48196), new object[1] { license });
				return (byte[])array[0];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public IAsyncResult BeginActivate(byte[] license, AsyncCallback callback, object asyncState)
			{
				return BeginInvoke(StringDecryptor.DecryptString2(48200), new object[1] { license }, callback, asyncState);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] EndActivate(IAsyncResult asyncResult)
			{
				object[] array = EndInvoke(asyncResult);
				return (byte[])array[0];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void ActivateAsync(byte[] license)
			{
				ActivateAsyncWithState(license, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void ActivateAsyncWithState(byte[] license, object userState)
			{
				if ((object)activateCallback == null)
				{
					activateCallback = OnActivateCompleted;
				}
				InvokeAsync(StringDecryptor.DecryptString2(48204), new object[1] { license }, activateCallback, userState);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void OnActivateCompleted(object arg)
			{
				if ((object)activateCompletedHandler != null)
				{
					InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
					activateCompletedHandler(this, new ActivateCompletedEventArgs((object[])invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void CancelActivation(object userState)
			{
				CancelAsync(userState);
			}
		}

		[GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
		[DesignerCategoryAttribute("code")]
		[DebuggerStepThrough]
		internal partial class ActivateCompletedEventArgs : AsyncCompletedEventArgs
		{
			private object[] results;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public byte[] GetResult()
			{
				RaiseExceptionIfNecessary();
				return (byte[])results[0];
			}
		}

		private partial class EvaluationChecker
		{
			internal Timer LicenseTimer;
			private LicenseOptions options;
			private System.Reflection.Assembly assembly;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public EvaluationChecker(LicenseOptions license_data, System.Reflection.Assembly app_assembly)
			{
				assembly = app_assembly;
				options = license_data;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void CheckEvaluation(object obj)
			{
				try
				{
					LicenseTimer.Dispose();
				}
				catch
				{
				}

				try
				{
					IntelliLock.Licensing.EvaluationMonitor.CurrentLicense.LicenseStatus = IntelliLock.Licensing.LicenseStatus.EvaluationExpired;

					if (GetLicenseLocation(IntelliLock.Licensing.EvaluationMonitor.CurrentLicense) == IntelliLock.Licensing.LicenseLocation.HDD)
						SetHddStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
					if (GetLicenseLocation(GetCurrentLicense()) == IntelliLock.Licensing.LicenseLocation.ExternalAssembly)
						SetExternalAssemblyStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
					if (options.ValidateHostName)
					{
						ExpiryTimerHost.ExpiryTimer = new Timer(new TimerCallback(new ExpiryTimerHost().OnTimerElapsed), null, 90000, 30000);
						if (options.ValidateFeatures)
						{
							try
							{
								TrialLicenseProvider.EnableWindow(GetMainWindowHandle(GetCurrentProcess()), false);
							}
							catch { }
						}
						var message = options.MessageNetworkError;
						ShowLicenseMessage(message);
					}

					if (options.ValidateFeatures)
					{
						try
						{
							TrialLicenseProvider.TerminateProcess(TrialLicenseProvider.GetCurrentProcessHandle(), 1);
						}
						catch { }
					}
				}
				catch
				{
				}
			}
		}
	}
}
