namespace App.Licensing
{
    using System;

    /// <summary>
    /// The license entry of one application, taken from the license document at construction.
    /// </summary>
    internal class LicenseData
    {
        private License license;

        private string hostSerialNumber;

        /// <summary>
        /// Throws LicenseException when the document holds no entry for the application or the
        /// entry is outside its activation and expiration dates.
        /// </summary>
        public LicenseData(LicenseReader licenseFile, string applicationId, string hostSerialNumber)
        {
            license = licenseFile.FindLicense(applicationId);
            if (license == null)
            {
                throw new LicenseException("No license found for application " + applicationId);
            }

            if (DateTime.Now < license.Activation || DateTime.Now > license.Expiration)
            {
                throw new LicenseException("The license of application " + applicationId + " is not valid at this date");
            }

            this.hostSerialNumber = hostSerialNumber;
        }

        public string AppId
        {
            get { return license.AppId; }
        }

        public string HostSerialNumber
        {
            get { return hostSerialNumber; }
        }

        /// <summary>
        /// True when the license's SensorDriver list names the driver.
        /// </summary>
        public bool IsDriverAllowed(string sensorModel)
        {
            return license.GetSensorDrivers().Contains(sensorModel);
        }

        /// <summary>
        /// True when the license's Features list names GNSSAdvanced.
        /// </summary>
        public bool IsGNSSAdvancedAllowed()
        {
            return license.GetFeatures().Contains("GNSSAdvanced");
        }

        /// <summary>
        /// True when the license's Features list names TotalStationAdvanced.
        /// </summary>
        public bool IsTotalStationAdvancedAllowed()
        {
            return license.GetFeatures().Contains("TotalStationAdvanced");
        }
    }
}
