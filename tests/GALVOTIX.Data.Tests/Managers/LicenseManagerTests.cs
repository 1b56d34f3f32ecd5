/*
 * Runs a license update on the LicenseManager singleton and waits up to ten seconds for the failed
 * or the completed event. The update must fail with a message and leave no license config, no
 * valid firmware and no available update.
 */
using System;
using System.Threading;
using Xunit;

namespace GALVOTIX.Data.Tests.Managers
{
    public class LicenseManagerTests
    {
        [Fact]
        public void UpdateIsRefusedAndNothingIsLicensed()
        {
            LicenseManager licenseManager = LicenseManager.Instance;
            string failure = null;
            bool completed = false;
            // Both handlers set the same event, so WaitOne returns on whichever outcome fires
            // first, and the flags then tell which one it was.
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<LicenseManager.LicenseUdpateFailedEventArgs> failed = (s, e) => { failure = e.Message; done.Set(); };
            EventHandler complete = (s, e) => { completed = true; done.Set(); };
            licenseManager.OnUpdateFailed += failed;
            licenseManager.OnUpdateComplete += complete;
            try
            {
                licenseManager.UpdateLicense();
                Assert.True(done.WaitOne(10000));
            }
            finally
            {
                // The handlers are removed in finally because the singleton outlives the test and
                // would keep calling these closures.
                licenseManager.OnUpdateFailed -= failed;
                licenseManager.OnUpdateComplete -= complete;
            }
            Assert.False(completed);
            Assert.NotNull(failure);
            Assert.False(licenseManager.HasLicenseConfig);
            Assert.False(licenseManager.HasValidFirmware);
            Assert.False(licenseManager.UpdateAvailable);
        }
    }
}
