using System;
using Brimeto.Ssi;

namespace App.Licensing
{
    /// <summary>
    /// This class exposes the details of the application license.
    /// </summary>
    internal class LicenseProxy : IApplicationLicense
    {
        /// <summary>
        /// Set once in the constructor; every member below reads from it, so a failed construction
        /// never yields a usable proxy.
        /// </summary>
        LicenseData m_Data;

        public LicenseProxy(LicenseReader licenseFile, string applicationId, string hostSerialNumber)
        {
            try
            {
                // Only LicenseException leaves the constructor; other errors are rewrapped with
                // their message, and the original stack and inner exception are not kept.
                m_Data = new LicenseData(licenseFile, applicationId, hostSerialNumber);
            }
            catch (LicenseException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new LicenseException(e.Message);
            }
        }

        /// <summary>
        /// Gets the unique application identifier that identifies the host.
        /// </summary>
        public string ApplicationId
        {
            get { return m_Data.AppId; }
        }

        /// <summary>
        /// Gets the serial number of the host the license belongs to.
        /// </summary>
        public string HostSerialNumber
        {
            get { return m_Data.HostSerialNumber; }
        }

        /// <summary>
        /// Gets a value specifying if the license allows the use of the sensor driver with the specified device model.
        /// </summary>
        public bool IsSensorDriverAllowed(string sensorModel)
        {
            // The model string is passed through unchanged, so any matching or case rules are
            // those of LicenseData.
            return m_Data.IsDriverAllowed(sensorModel);
        }

        /// <summary>
        /// Gets a value specifying if the license allows the use of the GNSS advanced features like raw Satellite data.
        /// </summary>
        public bool IsGNSSAdvancedAllowed()
        {
            // Each permission query is answered from the data loaded at construction, so later
            // changes to the license file are not seen by this instance.
            return m_Data.IsGNSSAdvancedAllowed();
        }

        /// <summary>
        /// Gets a value specifying if the license allows the use of the total station advanced features like raw measurement data.
        /// </summary>
        public bool IsTotalStationAdvancedAllowed()
        {
            return m_Data.IsTotalStationAdvancedAllowed();
        }
    }
}
