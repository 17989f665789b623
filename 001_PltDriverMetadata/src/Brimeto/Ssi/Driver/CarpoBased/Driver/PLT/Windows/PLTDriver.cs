/*
 * Defines a proxy total-station driver whose descriptive metadata comes from the DriverInformation
 * class named in its attribute.
 */
namespace Brimeto.Ssi.Driver.CarpoBased.Driver.PLT.Windows
{
    using PltDriverMetadata;
    using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;

    [SensorDriver(typeof(DriverInformation))]
    public class PLTDriver : ProxyTotalStationDriver
    {
        /// <summary>
        /// Passes the license and a fixed dotted identifier string on to the proxy base
        /// constructor.
        /// </summary>
        private PLTDriver(IApplicationLicense license) : base(license, "Brimeto.Ssi.Driver.CarpoBased.Driver.PLT")
        {
        }
    }
}
