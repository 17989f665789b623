using Brimeto.Ssi;

namespace App.Licensing
{
    /// <summary>
    /// The license of an application that has no license file: it names the application and host
    /// but allows no sensor driver and no advanced feature.
    /// </summary>
    internal class NoLicenseLicense : IApplicationLicense
    {
        private readonly string applicationId;

        private readonly string hostSerialNumber;

        public NoLicenseLicense(string applicationId, string hostSerialNumber)
        {
            this.applicationId = applicationId;
            this.hostSerialNumber = hostSerialNumber;
        }

        /// <summary>
        /// Gets the unique application identifier that identifies the host.
        /// </summary>
        public string ApplicationId
        {
            get { return applicationId; }
        }

        /// <summary>
        /// Gets the serial number of the host the license belongs to.
        /// </summary>
        public string HostSerialNumber
        {
            get { return hostSerialNumber; }
        }

        /// <summary>
        /// Always false: without a license no sensor driver is allowed.
        /// </summary>
        public bool IsSensorDriverAllowed(string sensorModel)
        {
            return false;
        }

        /// <summary>
        /// Always false: without a license the GNSS advanced features are not allowed.
        /// </summary>
        public bool IsGNSSAdvancedAllowed()
        {
            return false;
        }

        /// <summary>
        /// Always false: without a license the total station advanced features are not allowed.
        /// </summary>
        public bool IsTotalStationAdvancedAllowed()
        {
            return false;
        }
    }
}
