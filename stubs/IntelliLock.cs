// Stand-in for the licensing runtime's public types (IntelliLock.Licensing), which no registry here
// serves. It holds only what the program's trial check reads and writes: the current licence, its
// status and where it was found. It grants nothing and holds no key: the licence starts in
// evaluation and only the program's own checks change it.
namespace IntelliLock.Licensing
{
    public enum LicenseStatus
    {
        EvaluationMode,
        EvaluationExpired
    }

    public enum LicenseLocation
    {
        HDD,
        ExternalAssembly
    }

    public class License
    {
        public LicenseStatus LicenseStatus { get; set; }
        public LicenseStatus LicenseStatus_HDD { get; set; }
        public LicenseStatus LicenseStatus_ExternalAssembly { get; set; }
        public LicenseLocation LicenseLocation { get; set; }
        public int ExpirationDays_Current { get; set; }
        public int Executions_Current { get; set; }
        public int GlobalTime_Current { get; set; }
        public bool Custom_Enabled { get; set; }
        public bool HardwareLock_OS { get; set; }
        public bool OptionOne { get; set; }
        public int ExecutionLimit { get; set; }
        public bool TrialFlag { get; set; }
        public System.DateTime ExpiryDate { get; set; }
        public bool DebugFlag { get; set; }
        public int RetryCount { get; set; }
        public int GraceCount { get; set; }
        public bool OfflineFlag { get; set; }
        public int MaxUsers { get; set; }
        public int BuildNumber { get; set; }
        public bool LockedFlag { get; set; }
        public int Level { get; set; }
        public bool PersistFlag { get; set; }
        public int Counter { get; set; }
        public bool RegisteredFlag { get; set; }
        public bool TimeLocked { get; set; }
        public bool NetworkCheck { get; set; }
        public bool SecureMode { get; set; }
        public bool AutoRenew { get; set; }
        public bool SilentMode { get; set; }
        public bool Evaluation { get; set; }
        public int SerialNumber { get; set; }
        public bool Revoked { get; set; }
    }

    public static class EvaluationMonitor
    {
        public static readonly License CurrentLicense = new License();
    }
}
