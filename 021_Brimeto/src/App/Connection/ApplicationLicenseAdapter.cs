/*
 * Wraps an IApplicationLicense so it can be passed where an IApplicationLicenseProxy is expected.
 * Each overridden getter or check forwards straight to the wrapped license and returns its answer
 * unchanged, with no caching or validation.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi;

namespace App.Connection
{
    internal class ApplicationLicenseAdapter : IApplicationLicenseProxy {
        private readonly IApplicationLicense applicationLicense;

        /// <summary>
        /// The license is not null-checked here, so a null one only fails later, when a forwarding
        /// method dereferences it.
        /// </summary>
        public ApplicationLicenseAdapter(IApplicationLicense applicationLicense) {
            this.applicationLicense = applicationLicense;
        }

        public override string getApplicationId()
        {
            return applicationLicense.ApplicationId;            
        }

          public override string getHostSerialNumber()
        {
            return applicationLicense.HostSerialNumber;
        }

          public override bool isGNSSAdvancedAllowed()
        {
            return applicationLicense.IsGNSSAdvancedAllowed();
        }

          public override bool isSensorDriverAllowed(string sensorModel)
        {
            return applicationLicense.IsSensorDriverAllowed(sensorModel);
        }

          public override bool isTotalStationAdvancedAllowed()
        {
            return applicationLicense.IsTotalStationAdvancedAllowed();
        }
    }
}
