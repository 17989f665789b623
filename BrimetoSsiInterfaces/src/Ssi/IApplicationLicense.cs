namespace Brimeto.Ssi
{
    /// <summary>
    /// The license of the application using the drivers.
    /// </summary>
    public interface IApplicationLicense
    {
        /// <summary>
        /// Gets the application id.
        /// </summary>
        string ApplicationId { get; }

        /// <summary>
        /// Gets the serial number of the host.
        /// </summary>
        string HostSerialNumber { get; }

        /// <summary>
        /// Checks whether the license allows the sensor driver.
        /// </summary>
        /// <param name="sensorModel">The license name of the sensor driver.</param>
        /// <returns>True if the driver is allowed.</returns>
        bool IsSensorDriverAllowed(string sensorModel);

        /// <summary>
        /// Checks whether the license allows the advanced GNSS functions.
        /// </summary>
        /// <returns>True if allowed.</returns>
        bool IsGNSSAdvancedAllowed();

        /// <summary>
        /// Checks whether the license allows the advanced total station functions.
        /// </summary>
        /// <returns>True if allowed.</returns>
        bool IsTotalStationAdvancedAllowed();
    }
}
