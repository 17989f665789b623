using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;

using Brimeto.Ssi;

namespace RSeriesDriver
{
    /// <summary>
    /// Contains the information used to create a new driver object.
    /// </summary>
    [SensorDriver(typeof(RSeriesDriverInformation))]
    internal class RSeriesProxyDriver : Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge.ProxyGnssDriver
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RSeriesProxyDriver"/> class.
        /// </summary>
        /// <param name="license">License for the driver.</param>
        private RSeriesProxyDriver(IApplicationLicense license)
            : base(license, "Brimeto.Ssi.Driver.CarpoBased.Driver.RSeries")
        {
        }
    }
}
