/*
 * Declares a total-station proxy driver whose metadata type is given by the SensorDriver
 * attribute.
 */
namespace Brimeto.Ssi.Driver.CarpoBased.Driver.M3.Windows
{
    using DriverMetadata;
    using Brimeto.Ssi.DriverProxy.TotalStation.Windows;

    /// <summary>
    /// Summary description for M3Driver
    /// </summary>
    [SensorDriver(typeof(DriverInformation))]
    public class M3Driver : DriverProxy.TotalStation.Windows.Bridge.ProxyTotalStationDriver
    {
        /// <summary>
        /// Passes the license and a fixed dotted name to the base proxy.
        /// </summary>
        private M3Driver(IApplicationLicense license)
            : base(license, "Brimeto.Ssi.Driver.CarpoBased.Driver.M3")
        {
        }
    }
}
