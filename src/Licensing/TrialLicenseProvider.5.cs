/*
 * Enforces a trial licence through two checks that share one lock: one compares the latest
 * recorded run time with a fixed trial end date, the other adds up elapsed days against a trial
 * length. When its stored date moves, each check rebuilds a protected string from its
 * KeyEncryptor, saves it to the registry, passes it with the licence file name to ComputeChecksum,
 * and writes it under the common application data folder. When either finds the trial over, it
 * raises both checks' run counts. Once the count condition holds, it marks the current licence
 * expired and stops its timer, and may show a notice, disable the main window or end the process.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.Threading;
using IntelliLock.Licensing;

namespace Licensing
{
    internal partial class TrialLicenseProvider : System.ComponentModel.LicenseProvider
    {
		private partial class EvaluationChecker
		{
			#region TAMPERCHECKMETHODS

			#region TAMPERCHECKMETHODS_REFLECTION
					
			/// <summary>
			/// Every wrapper here takes and returns object and casts inside, so an argument of the
			/// wrong type fails with InvalidCastException at run time, not at compile time.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseLocation GetLicenseLocation(object license) => ((License)license).LicenseLocation;
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentLicense()
			{
				// Returned as object; callers cast it back to License through the other wrappers.
				return EvaluationMonitor.CurrentLicense;
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseStatus GetLicenseStatus(object license) => ((License)license).LicenseStatus;
		
			/// <summary>
			/// LicenseStatus_HDD is one of the per-location status fields that the check methods
			/// copy the main LicenseStatus into.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetHddStatus(object license, LicenseStatus value) => ((License)license).LicenseStatus_HDD = value;
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetExternalAssemblyStatus(object license, LicenseStatus value) => ((License)license).LicenseStatus_ExternalAssembly = value;
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentProcess()
			{
				return Process.GetCurrentProcess();
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetMainWindowHandle(object process) => ((Process)process).MainWindowHandle;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ShowLicenseMessage(object message)
			{
				// The cast passes a null message through as a null string.
				TrialLicenseProvider.ShowMessage((string)message);
			}

			#endregion TAMPERCHECKMETHODS_REFLECTION

			#endregion TAMPERCHECKMETHODS
		}

		private partial class ExpiryTimerHost
		{
			#region TAMPERCHECKMETHODS

			#region TAMPERCHECKMETHODS_TIMER

			/// <summary>
			/// Static, so all ExpiryTimerHost instances share one field: each expired check that
			/// arms a shutdown timer overwrites it, and OnTimerElapsed disposes whatever it holds
			/// when it fires.
			/// </summary>
			internal static System.Threading.Timer ExpiryTimer;
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ExpiryTimerHost()
			{
				// Runs Bootstrap.StartupHelper.Initialize before Init(this), the same order the
				// two checker constructors use.
				Bootstrap.StartupHelper.Initialize();
			
				RegisterInstance(this);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void OnTimerElapsed(object state)
			{
				// Disposing first stops the 30-second repeats, so if termination does not end the
				// process the callback is not entered again.
				DisposeTimer(ExpiryTimer);
				
				try
				{
					// Exit code 1; any failure is swallowed, so the callback never throws on its
					// timer thread.
					TrialLicenseProvider.TerminateProcess(TrialLicenseProvider.GetCurrentProcessHandle(), 1);
				}
				catch
				{}
			}
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisposeTimer(object timer) => ((System.Threading.Timer)timer).Dispose();

			#endregion TAMPERCHECKMETHODS_TIMER

			#endregion TAMPERCHECKMETHODS
		}

		internal partial class TimeBasedLicenseCheck
		{
			#region TAMPERCHECKMETHODS

			#region TAMPERCHECKMETHODS_TIMER

			/// <summary>
			/// The timer that drives CheckLicense. It is disposed when the licence is marked
			/// expired, so it must be assigned before a check can reach that point.
			/// </summary>
			internal System.Threading.Timer ExpiryTimer;
				
			/// <summary>
			/// RunLimit only matters when Options.ValidateOperatingSystem is set; then the expiry
			/// steps run only on the check where RunCount equals it exactly.
			/// </summary>
			internal int RunLimit;
			/// <summary>
			/// Raised by this check and by DayCountChecker on every expired result, so it counts
			/// expired results from both checks together.
			/// </summary>
			internal int RunCount;
				
			/// <summary>
			/// Partner check whose RunCount is raised here; it must be set before the first expired
			/// result, since that increment sits outside the inner catch.
			/// </summary>
			internal TrialLicenseProvider.DayCountLicenseCheck DayCountChecker;

			private TrialLicenseProvider.LicenseOptions Options;
			private TrialLicenseProvider.KeyEncryptor Protector;
			private Type LicensedType;
			/// <summary>
			/// Key and Iv are handed to BuildLicenseString on every save.
			/// </summary>
			private byte[] Key;
			private byte[] Iv;

			/// <summary>
			/// Key and Iv are set to empty arrays before Init(this), so they are non-null during
			/// that call; the other fields stay unset until after it.
			/// </summary>
			[MethodImplAttribute(MethodImplOptions.NoInlining)]
			public TimeBasedLicenseCheck(TrialLicenseProvider.LicenseOptions a, TrialLicenseProvider.KeyEncryptor b, Type c, byte[] d, byte[] e)
			{
				InitializeRuntime();
				
				Key = new byte[0];
				Iv = new byte[0];
				
				RegisterInstance(this);
				
				Options = a;
				Protector = b;
				LicensedType = c;
				Key = d;
				Iv = e;
			}
					
			/// <summary>
			/// Matches TimerCallback; state is ignored. The body runs under
			/// TrialLicenseProvider.SyncRoot, the lock DayCountLicenseCheck.CheckLicense also
			/// takes, so the two checks never interleave their updates, including the cross-updates
			/// of each other's RunCount.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void CheckLicense(object state)
			{
				object lockObject;
				// The locked object is kept in lockObject so the finally releases exactly what was
				// entered.
				EnterLock(lockObject = TrialLicenseProvider.SyncRoot);
				
				try
				{
					// Saves only when the clock is at or past the stored ActivationDate. If the
					// clock is set back, the stored date keeps the latest time seen: stored 10
					// March, clock now 1 March, so nothing is updated.
					if (CompareTimes(CurrentTime(), Protector.ActivationDate) >= 0)
					{
						// Each of the three saves below sits in its own empty catch, so a failure
						// in one still lets the others run.
						Protector.ActivationDate = CurrentTime();
						
						try
						{
							RegistryKey SubKey = null;
							
							string strKeyBase = TrialLicenseProvider.ConfigKeys.RegistryBasePath;
							// The subkey name is ProductKeyName followed by a string from
							// DecryptString2; the value name below comes from the same source.
							string strComputerName = (string) ConcatStrings(TrialLicenseProvider.ProductKeyName, App.Security.StringDecryptor.DecryptString2(48208));
							
							// The hive is chosen by IsLocalMachineScope, LocalMachine when true
							// and CurrentUser otherwise, and is chosen again before each registry
							// call.
							RegistryKey RegBase = (ShouldUseLocalMachine() ? Registry.LocalMachine : Registry.CurrentUser);
							// The key is first opened read-only only to learn whether it exists.
							// If it is missing it is created, and then it is opened again with
							// write access, so the write below works whether or not the key
							// existed before.
							SubKey = (RegistryKey) OpenRegistryKey(RegBase, strKeyBase + strComputerName, false);
							
							if (SubKey == null)
							{
								RegBase = (ShouldUseLocalMachine() ? Registry.LocalMachine : Registry.CurrentUser);
								SubKey = (RegistryKey) CreateRegistryKey(RegBase, strKeyBase + strComputerName);
							}
							
							RegBase = (ShouldUseLocalMachine() ? Registry.LocalMachine : Registry.CurrentUser);
							SubKey = (RegistryKey) OpenRegistryKey(RegBase, strKeyBase + strComputerName, true);
							
							// If the writable open returns null, no value is written and the
							// method goes on to the file saves.
							if (SubKey != null)
							{
								// The value is a fresh BuildLicenseString(Key, Iv) result, built
								// after ActivationDate was updated above.
								SetRegistryValue(SubKey, App.Security.StringDecryptor.DecryptString2(48212), ProtectPayload(Protector, Key, Iv));
								
								CloseRegistryKey(SubKey);
							}
						}
						catch
						{}
						
						try
						{
							// Runs only when the licensed assembly's location is non-empty and
							// names an existing file. The directory of that file, LicenseFileName
							// and the payload go to ComputeChecksum, and its uint result is
							// discarded.
							if (GetPathLength(GetAssemblyLocation(LicensedType.Assembly).ToString()) > 0 && FileExists(GetAssemblyLocation(LicensedType.Assembly).ToString()))
								InvokeExternal(GetDirectoryName(GetAssemblyLocation(LicensedType.Assembly).ToString()), TrialLicenseProvider.LicenseFileName, ProtectPayload(Protector, Key, Iv));
						}
						catch
						{}
						
						try
						{
							// FileMode.Create replaces any existing file. ConcatPath joins the
							// three parts with no separator added, so the result is a valid path
							// only if DataFolder carries the separators between them.
							FileStream fileStream = new FileStream((string) ConcatPath(GetCommonAppDataPath(Environment.SpecialFolder.CommonApplicationData), TrialLicenseProvider.ConfigKeys.DataFolder, TrialLicenseProvider.LicenseFileName), FileMode.Create, FileAccess.ReadWrite);
							
							// Encoding.Unicode gives UTF-16 little-endian bytes, and GetBytes
							// writes no byte-order mark.
							byte[] buffer = (byte[]) GetBytes2(GetUnicodeEncoding(), ProtectPayload(Protector, Key, Iv));
							fileStream.Write(buffer, 0, buffer.Length);
							
							CloseStream(fileStream);
						}
						catch
						{}
					}
					
					// Compares the stored ActivationDate, not the clock. Example: the trial ends 5
					// March, the stored date is 10 March and the clock was set back to 1 March;
					// the check still sees 10 March and counts the trial as over.
					if (IsOnOrAfter(Protector.ActivationDate, Options.TrialEndDate))
					{
						DayCountChecker.RunCount++;
						RunCount++;
						
						// With ValidateOperatingSystem set, the steps run only on the check where
						// RunCount reaches RunLimit. Example: RunLimit 2; a time expiry makes both
						// counts 1, then a day-count expiry makes both 2 and that check acts.
						// Later hits pass by. Without the flag the first expired result acts.
						if ((Options.ValidateOperatingSystem && RunLimit == RunCount)  ||
						    (!Options.ValidateOperatingSystem && RunCount > 0))
						{
							//set expired now
							try
							{
								// Marks the current licence EvaluationExpired, then mirrors that
								// status into the field for its location, HDD or ExternalAssembly.
								SetLicenseStatus(EvaluationMonitor.CurrentLicense, LicenseStatus.EvaluationExpired);
								
								if (EvaluationMonitor.CurrentLicense.LicenseLocation == LicenseLocation.HDD)
									SetHddStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
								
								if (GetLicenseLocation(GetCurrentLicense()) == LicenseLocation.ExternalAssembly)
									SetExternalAssemblyStatus(GetCurrentLicense(), GetLicenseStatus(EvaluationMonitor.CurrentLicense));
									
								// Stops further runs of this check. Any exception from here down
								// lands in the empty catch and skips the remaining steps.
								DisposeTimer(ExpiryTimer);
							
								// ValidateCustomer alone gives a notice and keeps the process
								// running. ValidateFeatures alone ends the process at once with no
								// notice and no shutdown timer.
								if (Options.ValidateCustomer)
								{
									// Fills the two tokens in MessageInvalidKey with the trial end
									// date and the current time, each formatted by
									// DateTime.ToString().
									string strMessage = (string) ReplaceText(ReplaceText(Options.MessageInvalidKey, TrialLicenseProvider.ConfigKeys.TrialEndDateToken, Options.TrialEndDate.ToString()), TrialLicenseProvider.ConfigKeys.CurrentDateToken, CurrentTime().ToString());
									
									// Arms the shared shutdown timer: first tick after 90000 ms
									// (90 s), then every 30000 ms until OnTimerElapsed disposes
									// it. The 90-second delay leaves ExpiryTimerHost.ExpiryTimer
									// assigned before the first tick.
									if (Options.ValidateFeatures)
									{
										//start evaluation monitor timer
										
										TrialLicenseProvider.ExpiryTimerHost.ExpiryTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new TrialLicenseProvider.ExpiryTimerHost().OnTimerElapsed), null, 90000, 30000);
										
										try
										{
											// The window stays visible but takes no input while
											// the countdown runs; a failure here is ignored.
											TrialLicenseProvider.EnableWindow(GetMainWindowHandle(GetCurrentProcess()), false);
										}
										catch
										{}
									}
									
									// The shutdown timer is armed before this call, so its
									// countdown has already started when the notice is shown.
									ShowLicenseMessage(strMessage);
								}
								
								// Runs after ShowLicenseMessage returns, or right away when
								// ValidateCustomer is off; the process ends with exit code 1.
								if (Options.ValidateFeatures)
								{
									try
									{
										TrialLicenseProvider.TerminateProcess(TrialLicenseProvider.GetCurrentProcessHandle(), 1);
									}
									catch
									{}
									
									// Leaving here still passes through the finally, so the lock
									// is released.
									return;
								}
							}
							catch
							{}
						}
					}
				}
				finally
				{
					// Releases the lock on every path, including the early return and exceptions
					// that escape the try.
					ExitLock(lockObject);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeRuntime()
			{
				Bootstrap.StartupHelper.Initialize();
			}
						
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void EnterLock(object obj)
			{
				System.Threading.Monitor.Enter(obj);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static DateTime CurrentTime()
			{
				// Local time, so the stored dates and every comparison follow the machine's local
				// clock.
				return DateTime.Now;
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int CompareTimes(DateTime d1, DateTime d2)
			{
				// Negative when d1 is earlier, zero when equal, positive when later.
				return DateTime.Compare(d1, d2);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatStrings(object a, object b)
			{
				return string.Concat((string) a, (string) b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ShouldUseLocalMachine()
			{
				// Evaluated on each call; both checks use it to pick LocalMachine or CurrentUser.
				return TrialLicenseProvider.IsLocalMachineScope();
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object OpenRegistryKey(object registryKey, object subkeyName, bool writeable) =>((RegistryKey)registryKey).OpenSubKey((string)subkeyName, writeable);
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CreateRegistryKey(object registryKey, object subkeyName) =>((RegistryKey)registryKey).CreateSubKey((string)subkeyName);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ProtectPayload(object a, object b, object c) =>((TrialLicenseProvider.KeyEncryptor) a).BuildLicenseString((byte[])b, (byte[])c);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetRegistryValue(object registryKey, object name, object value) =>((RegistryKey)registryKey).SetValue((string)name, value);
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseRegistryKey(object registryKey) =>((RegistryKey)registryKey).Close();
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetAssemblyLocation(object a)
			{
				return App.Security.StringDecryptor.GetAssemblyLocation(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int GetPathLength(object s) =>((string) s).Length;
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool FileExists(object path)
			{
				return File.Exists((string) path);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetDirectoryName(object file)
			{
				return Path.GetDirectoryName((string)file);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint InvokeExternal(object path, object key, object val)
			{
				// The uint result is discarded by both callers.
				return TrialLicenseProvider.ComputeChecksum((string) path, (string) key, (string) val);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCommonAppDataPath(Environment.SpecialFolder specialFolder)
			{
				return Environment.GetFolderPath(specialFolder);
			}
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatPath(object a, object b, object c)
			{
				// Plain concatenation, with no path separators added.
				return string.Concat((string) a, (string) b, (string) c);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetUnicodeEncoding()
			{
				return Encoding.Unicode;
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetBytes2(object encoding, object objValue) => ((Encoding) encoding).GetBytes((string) objValue);
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseStream(object stream) => ((Stream) stream).Close();
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsOnOrAfter(DateTime d1, DateTime d2)
			{
				// True when d1 equals d2, so reaching the end date exactly already counts as
				// expired.
				return (d1 >= d2);
			}
						
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetLicenseStatus(object l, LicenseStatus value) => ((License)l).LicenseStatus = value;
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentLicense()
			{
				return EvaluationMonitor.CurrentLicense;
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseStatus GetLicenseStatus(object lic) => ((License)lic).LicenseStatus;
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetHddStatus(object lic, LicenseStatus value) => ((License)lic).LicenseStatus_HDD = value;
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseLocation GetLicenseLocation(object lic) => ((License)lic).LicenseLocation;
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetExternalAssemblyStatus(object lic, LicenseStatus value) => ((License)lic).LicenseStatus_ExternalAssembly = value;
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void DisposeTimer(object t) => ((System.Threading.Timer) t).Dispose();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ReplaceText(object str, object strToReplace, object strReplace) => ((string) str).Replace((string) strToReplace, (string) strReplace);
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentProcess()
			{
				return Process.GetCurrentProcess();
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static IntPtr GetMainWindowHandle(object process) => ((Process)process).MainWindowHandle;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ShowLicenseMessage(object msg)
			{
				TrialLicenseProvider.ShowMessage((string)msg);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ExitLock(object monitor)
			{
				System.Threading.Monitor.Exit(monitor);
			}

			#endregion TAMPERCHECKMETHODS_TIMER
			
			#endregion TAMPERCHECKMETHODS
		}
		
		internal partial class DayCountLicenseCheck
		{
			#region TAMPERCHECKMETHODS

			#region TAMPERCHECKMETHODS_FILETIME

			/// <summary>
			/// The timer that drives this check; it is disposed on expiry and must be assigned by
			/// then.
			/// </summary>
			internal System.Threading.Timer ExpiryTimer;
				
			private TrialLicenseProvider.LicenseOptions Options;
			private TrialLicenseProvider.KeyEncryptor Protector;
			/// <summary>
			/// Used only when Options.ValidateOperatingSystem is set: the expiry steps then run
			/// only when RunCount equals this value exactly.
			/// </summary>
			internal int RunLimit;
			/// <summary>
			/// Raised here and by TimeChecker, so it counts expired results from both checks
			/// together.
			/// </summary>
			internal int RunCount;
			/// <summary>
			/// Partner check whose RunCount is raised here; it must be set before UserCount first
			/// exceeds the trial length.
			/// </summary>
			internal TrialLicenseProvider.TimeBasedLicenseCheck TimeChecker;
				
			private Type LicensedType;
			private byte[] Key;
			private byte[] Iv;
				
			/// <summary>
			/// Same set-up order as TimeBasedLicenseCheck: empty Key and Iv during Init(this), the
			/// real values after it.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public DayCountLicenseCheck(TrialLicenseProvider.LicenseOptions a, TrialLicenseProvider.KeyEncryptor b, Type c, byte[] d, byte[] e)
			{
				InitializeRuntime();
				
				Key = new byte[0];
				Iv = new byte[0];
				
				RegisterInstance(this);
				
				Options = a;
				Protector = b;
				LicensedType = c;
				Key = d;
				Iv = e;
			}
				
			/// <summary>
			/// Matches TimerCallback; the body runs under the same SyncRoot lock as
			/// TimeBasedLicenseCheck.CheckLicense.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void CheckLicense(object state)
			{
				object lockObject;
				EnterLock(lockObject = TrialLicenseProvider.SyncRoot);
				
				try
				{
					// Kept to detect whether any whole days have passed since ExpirationDate.
					int previousDays = Protector.UserCount;
					
					// True whenever the absolute whole-day gap is non-zero. Example: UserCount 4,
					// ExpirationDate 10 March 00:00, now 12 March 15:00; the span is 2 days 15
					// hours, Days gives 2, so UserCount becomes 6. Under 24 hours Days is 0 and
					// nothing is saved.
					if (previousDays != Protector.UserCount + AbsoluteDays(CurrentTime().Subtract(Protector.ExpirationDate).Days))
					{
						Protector.UserCount = Protector.UserCount + AbsoluteDays(CurrentTime().Subtract(Protector.ExpirationDate).Days);
						
						// Moves ExpirationDate to midnight today, so later checks on the same day
						// find a gap of 0 days and do not count it again.
						DateTime dtNow = new DateTime(DateTime.Now.Year, CurrentTime().Month, CurrentTime().Day);
						Protector.ExpirationDate = dtNow;
						
						// Mirrors the new day total into the licence's ExpirationDays_Current.
						SetCurrentExpirationDays(GetCurrentLicense(), Protector.UserCount);
						
						try
						{
							RegistryKey SubKey = null;
							
							string strKeyBase = TrialLicenseProvider.ConfigKeys.RegistryBasePath;
							string strComputerName = (string) ConcatStrings(TrialLicenseProvider.ProductKeyName, App.Security.StringDecryptor.DecryptString2(48216));
							
							// Same hive choice as ShouldUseLocalMachine, called directly; the key
							// is opened read-only, created if missing, then reopened writable.
							RegistryKey RegBase = (TrialLicenseProvider.IsLocalMachineScope() ? Registry.LocalMachine : Registry.CurrentUser);
							SubKey = RegBase.OpenSubKey(strKeyBase + strComputerName, false);
							
							if (SubKey == null)
							{
								RegBase = (ShouldUseLocalMachine() ? Registry.LocalMachine : Registry.CurrentUser);
								SubKey = (RegistryKey) CreateRegistryKey(RegBase, strKeyBase + strComputerName);
							}
							
							RegBase = (ShouldUseLocalMachine() ? Registry.LocalMachine : Registry.CurrentUser);
							SubKey = (RegistryKey) OpenRegistryKey(RegBase, strKeyBase + strComputerName, true);
							
							if (SubKey != null)
							{
								// Saves a fresh payload built after UserCount and ExpirationDate
								// were updated.
								SetRegistryValue(SubKey, App.Security.StringDecryptor.DecryptString2(48220), ProtectPayload(Protector, Key, Iv));
								
								CloseRegistryKey(SubKey);
							}
						}
						catch
						{}
						
						try
						{
							// The same assembly-location condition and ComputeChecksum call as in
							// the time-based check.
							if (GetAssemblyLocation(LicensedType.Assembly).ToString().Length > 0 && FileExists(GetAssemblyLocation(LicensedType.Assembly).ToString()))
								InvokeExternal(GetDirectoryName(GetAssemblyLocation(LicensedType.Assembly).ToString()), TrialLicenseProvider.LicenseFileName, ProtectPayload(Protector, Key, Iv));
						}
						catch
						{}
						
						try
						{
							// Overwrites the shared file that the time-based check also writes.
							// Both go through one lock, so whichever check runs last leaves its
							// payload.
							FileStream fileStream = new FileStream(string.Concat((string) GetCommonAppDataPath(Environment.SpecialFolder.CommonApplicationData), TrialLicenseProvider.ConfigKeys.DataFolder, TrialLicenseProvider.LicenseFileName), FileMode.Create, FileAccess.ReadWrite);
							
							byte[] buffer = (byte[]) GetBytes4(Encoding.Unicode, ProtectPayload(Protector, Key, Iv));
							WriteStream(fileStream, buffer, 0, buffer.Length);
							
							CloseStream(fileStream);
						}
						catch
						{}
					}
						
					//check now if active period is reached
					if (Protector.UserCount > Options.TrialLengthDays)
					{
						//set expired
						TimeChecker.RunCount++;
						// Reached only when UserCount is greater than TrialLengthDays: with 30
						// trial days, day 30 still passes and day 31 expires. The partner's count
						// was raised on the line above as well.
						RunCount++;
						
						// The same rule as the time-based check: an exact match with RunLimit when
						// ValidateOperatingSystem is set, otherwise the first expired result.
						if ((Options.ValidateOperatingSystem && RunLimit == RunCount) ||
						    (!Options.ValidateOperatingSystem && RunCount > 0))
						{
							try
							{
								((License) GetCurrentLicense()).LicenseStatus = LicenseStatus.EvaluationExpired;
							
								// Mirrors the expired status into the HDD or ExternalAssembly
								// field, matching the licence's location.
								if (GetLicenseLocation(EvaluationMonitor.CurrentLicense) == LicenseLocation.HDD)
									SetHddStatus(EvaluationMonitor.CurrentLicense, GetLicenseStatus(GetCurrentLicense()));
								
								if (GetLicenseLocation(GetCurrentLicense()) == LicenseLocation.ExternalAssembly)
									SetExternalAssemblyStatus(GetCurrentLicense(), GetLicenseStatus(GetCurrentLicense()));
								
								// Any exception from here down falls into the empty catch and
								// skips the notice and the shutdown.
								DisposeTimer(ExpiryTimer);
							
								// The notice is built and shown only when ValidateLicenseType is
								// set; ValidateFeatures still controls the shutdown below.
								if (Options.ValidateLicenseType)
								{
									// In this branch UserCount exceeds TrialLengthDays, so the
									// difference is negative and the clamp makes it 0. Example: 30
									// trial days and 32 used gives -2, shown as 0.
									int remainingDays = Options.TrialLengthDays - Protector.UserCount;
									
									if (remainingDays < 0)
										remainingDays = 0;
									
									// Fills the used-days, trial-days and remaining-days tokens in
									// MessageTrialExpired, in that order.
									string strMessage = Options.MessageTrialExpired;
									strMessage = (string) ReplaceText(strMessage, TrialLicenseProvider.ConfigKeys.UsedDaysToken, Protector.UserCount.ToString());
									strMessage = strMessage.Replace(TrialLicenseProvider.ConfigKeys.TrialDaysToken, Options.TrialLengthDays.ToString());
									strMessage = (string) ReplaceText(strMessage, TrialLicenseProvider.ConfigKeys.RemainingDaysToken, remainingDays.ToString());
									
									// The same shutdown sequence as the time-based check: a
									// 90-second first tick, repeats every 30 seconds, and a
									// disabled main window.
									if (Options.ValidateFeatures)
									{
										//start evaluation monitor timer
										
										TrialLicenseProvider.ExpiryTimerHost.ExpiryTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new TrialLicenseProvider.ExpiryTimerHost().OnTimerElapsed), null, 90000, 30000);
										
										try
										{
											TrialLicenseProvider.EnableWindow(GetMainWindowHandle(Process.GetCurrentProcess()), false);
										}
										catch
										{}
									}
									
									// The notice appears after the shutdown timer is armed and the
									// window is disabled.
									ShowMessageText(strMessage);
								}
								
								// Ends the process with exit code 1 after the notice, or right
								// away when ValidateLicenseType is off.
								if (Options.ValidateFeatures)
								{
									try
									{
										TrialLicenseProvider.TerminateProcess(TrialLicenseProvider.GetCurrentProcessHandle(), 1);
									}
									catch
									{}
									
									return;
								}
							}
							catch
							{}
						}
					}
				}
				finally
				{
					// Releases the lock on every path, including the early return.
					System.Threading.Monitor.Exit(lockObject);
				}
			}

			#region TAMPERCHECKMETHODS_FILETIME_REFLECTION

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void InitializeRuntime()
			{
				Bootstrap.StartupHelper.Initialize();
			}
						
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void EnterLock(object obj)
			{
				System.Threading.Monitor.Enter(obj);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static DateTime CurrentTime()
			{
				return DateTime.Now;
			}
				
			/// <summary>
			/// Turns a negative span (the clock behind ExpirationDate) into a positive count, so
			/// moving the clock back also adds used days: stored 10 March, clock 7 March gives 3.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static int AbsoluteDays(int days)
			{
				return Math.Abs(days);
			}
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCurrentLicense()
			{
				return EvaluationMonitor.CurrentLicense;
			}
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetCurrentExpirationDays(object l, int value) => ((License)l).ExpirationDays_Current = value;
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatStrings(object a, object b)
			{
				return string.Concat((string) a, (string) b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ShouldUseLocalMachine()
			{
				return TrialLicenseProvider.IsLocalMachineScope();
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object CreateRegistryKey(object registryKey, object subkeyName) => ((RegistryKey)registryKey).CreateSubKey((string)subkeyName);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object OpenRegistryKey(object registryKey, object subkeyName, bool writeable) => ((RegistryKey)registryKey).OpenSubKey((string)subkeyName, writeable);
		
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ProtectPayload(object a, object b, object c) => ((TrialLicenseProvider.KeyEncryptor) a).BuildLicenseString((byte[])b, (byte[])c);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetRegistryValue(object registryKey, object name, object value) => ((RegistryKey)registryKey).SetValue((string)name, value);
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseRegistryKey(object registryKey) => ((RegistryKey)registryKey).Close();
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetAssemblyLocation(object a)
			{
				return App.Security.StringDecryptor.GetAssemblyLocation(a);
			}
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool FileExists(object path)
			{
				return File.Exists((string) path);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetDirectoryName(object file)
			{
				return Path.GetDirectoryName((string)file);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static uint InvokeExternal(object path, object key, object val)
			{
				// The uint result is discarded by the caller.
				return TrialLicenseProvider.ComputeChecksum((string) path, (string) key, (string) val);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCommonAppDataPath(Environment.SpecialFolder specialFolder)
			{
				return Environment.GetFolderPath(specialFolder);
			}
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetBytes4(object encoding, object objValue) => ((Encoding) encoding).GetBytes((string) objValue);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void WriteStream(object stream, object buffer, int offset, int count) => ((Stream) stream).Write((byte[]) buffer, offset, count);
					
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void CloseStream(object stream) => ((Stream) stream).Close();
				
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseLocation GetLicenseLocation(object lic) => ((License)lic).LicenseLocation;
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static LicenseStatus GetLicenseStatus(object lic) => ((License)lic).LicenseStatus;
						
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void SetHddStatus(object l, LicenseStatus value) => ((License)l).LicenseStatus_HDD = value;
			
			#endregion TAMPERCHECKMETHODS_FILETIME_REFLECTION	
			
			#endregion TAMPERCHECKMETHODS_FILETIME
							
			#endregion TAMPERCHECKMETHODS
		}
	}
}
