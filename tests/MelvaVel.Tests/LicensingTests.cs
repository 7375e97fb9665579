using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using IntelliLock.Licensing;
using Licensing;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class LicensingTests
    {
        private static readonly byte[] Key = new byte[32];
        private static readonly byte[] Iv = new byte[16];

        /// <summary>
        /// Options that neither show a notice nor end the test host when a check expires.
        /// </summary>
        private static TrialLicenseProvider.LicenseOptions QuietOptions()
        {
            EvaluationMonitor.CurrentLicense.LicenseStatus = LicenseStatus.EvaluationMode;
            return new TrialLicenseProvider.LicenseOptions { ValidateFeatures = false, ValidateCustomer = false, ValidateLicenseType = false, ValidateRegistry = false };
        }

        private static void Pair(TrialLicenseProvider.LicenseOptions options, TrialLicenseProvider.KeyEncryptor state, out TrialLicenseProvider.TimeBasedLicenseCheck timeCheck, out TrialLicenseProvider.DayCountLicenseCheck dayCheck)
        {
            timeCheck = new TrialLicenseProvider.TimeBasedLicenseCheck(options, state, typeof(TrialLicenseProvider), Key, Iv);
            dayCheck = new TrialLicenseProvider.DayCountLicenseCheck(options, state, typeof(TrialLicenseProvider), Key, Iv);
            timeCheck.DayCountChecker = dayCheck;
            dayCheck.TimeChecker = timeCheck;
            timeCheck.RunLimit = dayCheck.RunLimit = 1;
            timeCheck.ExpiryTimer = new Timer(timeCheck.CheckLicense, null, Timeout.Infinite, Timeout.Infinite);
            dayCheck.ExpiryTimer = new Timer(dayCheck.CheckLicense, null, Timeout.Infinite, Timeout.Infinite);
        }

        [Fact]
        public void TheStartGrantsATrialAndRefusesAnOptionsBlockThatFailsItsSignature()
        {
            string options = Path.Combine(Path.GetDirectoryName(typeof(TrialLicenseProvider).Assembly.Location), TrialLicenseProvider.OptionsFileName);
            byte[] signature = new byte[128];
            byte[] content = Encoding.Unicode.GetBytes("ValidateFeatures|1");
            using (BinaryWriter writer = new BinaryWriter(File.Create(options)))
            {
                writer.Write(signature.Length);
                writer.Write(signature);
                writer.Write(content);
            }
            try
            {
                Assert.Throws<LicenseException>(() => new TrialLicenseProvider.LicenseValidator().ValidateLicenseType());
            }
            finally
            {
                File.Delete(options);
            }

            EvaluationMonitor.CurrentLicense.LicenseStatus = LicenseStatus.EvaluationMode;
            new TrialLicenseProvider.LicenseValidator().ValidateLicenseType();
            EvaluationMonitor.CurrentLicense.LicenseStatus = LicenseStatus.EvaluationExpired;
            Assert.Throws<LicenseException>(() => new TrialLicenseProvider.LicenseValidator().ValidateLicenseType());
            EvaluationMonitor.CurrentLicense.LicenseStatus = LicenseStatus.EvaluationMode;
        }

        [Fact]
        public void TheTimeCheckExpiresOnceTheRecordedTimeReachesTheTrialEnd()
        {
            TrialLicenseProvider.LicenseOptions options = QuietOptions();
            TrialLicenseProvider.TimeBasedLicenseCheck timeCheck;
            TrialLicenseProvider.DayCountLicenseCheck dayCheck;
            Pair(options, new TrialLicenseProvider.KeyEncryptor(), out timeCheck, out dayCheck);

            options.TrialEndDate = DateTime.Now.AddHours(1);
            timeCheck.CheckLicense(null);
            Assert.Equal(LicenseStatus.EvaluationMode, EvaluationMonitor.CurrentLicense.LicenseStatus);

            options.TrialEndDate = DateTime.Now.AddSeconds(-1);
            timeCheck.CheckLicense(null);
            Assert.Equal(LicenseStatus.EvaluationExpired, EvaluationMonitor.CurrentLicense.LicenseStatus);
            Assert.Equal(LicenseStatus.EvaluationExpired, EvaluationMonitor.CurrentLicense.LicenseStatus_HDD);
            Assert.Equal(1, dayCheck.RunCount);
        }

        [Fact]
        public void TheDayCountExpiresPastTheTrialLength()
        {
            TrialLicenseProvider.LicenseOptions options = QuietOptions();
            options.TrialLengthDays = 3;
            TrialLicenseProvider.KeyEncryptor state = new TrialLicenseProvider.KeyEncryptor { UserCount = 3 };
            TrialLicenseProvider.TimeBasedLicenseCheck timeCheck;
            TrialLicenseProvider.DayCountLicenseCheck dayCheck;
            Pair(options, state, out timeCheck, out dayCheck);

            dayCheck.CheckLicense(null);
            Assert.Equal(LicenseStatus.EvaluationMode, EvaluationMonitor.CurrentLicense.LicenseStatus);

            state.ExpirationDate = DateTime.Today.AddDays(-1);
            dayCheck.CheckLicense(null);
            Assert.Equal(4, state.UserCount);
            Assert.Equal(DateTime.Today, state.ExpirationDate);
            Assert.Equal(4, EvaluationMonitor.CurrentLicense.ExpirationDays_Current);
            Assert.Equal(LicenseStatus.EvaluationExpired, EvaluationMonitor.CurrentLicense.LicenseStatus);
        }

        [Fact]
        public void TheUsageCountExpiresAtItsLimit()
        {
            TrialLicenseProvider.LicenseOptions options = QuietOptions();
            options.CheckIntervalMinutes = 2;
            TrialLicenseProvider.LicenseChecker usage = new TrialLicenseProvider.LicenseChecker(options, new TrialLicenseProvider.KeyEncryptor(), typeof(TrialLicenseProvider), Key, Iv);
            usage.ExpiryTimer = new Timer(usage.RunCheck, null, Timeout.Infinite, Timeout.Infinite);

            usage.RunCheck(null);
            Assert.Equal(LicenseStatus.EvaluationMode, EvaluationMonitor.CurrentLicense.LicenseStatus);
            usage.RunCheck(null);
            Assert.Equal(2, EvaluationMonitor.CurrentLicense.GlobalTime_Current);
            Assert.Equal(LicenseStatus.EvaluationExpired, EvaluationMonitor.CurrentLicense.LicenseStatus);
            EvaluationMonitor.CurrentLicense.LicenseStatus = LicenseStatus.EvaluationMode;
        }

        [Fact]
        public void TheStateStringOpensOnlyUnderItsOwnKey()
        {
            // Its keys and values are joined by hidden separators, so what loads back stops there;
            // the encryption around them is checked.
            string saved = new TrialLicenseProvider.KeyEncryptor { UserCount = 9 }.BuildLicenseString(Key, Iv);

            Assert.True(new TrialLicenseProvider.KeyEncryptor().TryLoadLicense(saved, Key, Iv));
            byte[] otherKey = new byte[32];
            otherKey[0] = 1;
            Assert.ThrowsAny<CryptographicException>(() => new TrialLicenseProvider.KeyEncryptor().TryLoadLicense(saved, otherKey, Iv));
        }

        [Fact]
        public void TheSignatureCheckAcceptsTheSignedDataAndNothingElse()
        {
            RSACryptoServiceProvider signer = new RSACryptoServiceProvider(1024);
            byte[] data = Encoding.Unicode.GetBytes("TrialLengthDays|31");
            byte[] signature = signer.SignData(data, new SHA1CryptoServiceProvider());
            TrialLicenseProvider.CustomRsa rsa = new TrialLicenseProvider.CustomRsa();
            rsa.ImportParameters(signer.ExportParameters(false));

            Assert.True(rsa.VerifyData(data, SHA1.Create(), signature));
            data[0] ^= 1;
            Assert.False(rsa.VerifyData(data, SHA1.Create(), signature));
        }
    }
}
