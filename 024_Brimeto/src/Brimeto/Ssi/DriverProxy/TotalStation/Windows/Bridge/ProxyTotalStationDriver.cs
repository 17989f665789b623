/*
 * Base for total station drivers: it passes the license and library name to the common proxy
 * driver and creates each sensor as a SensorInterfaceProxy over the inherited driver proxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge
{
    public abstract class ProxyTotalStationDriver : ProxyDriver
    {
        protected ProxyTotalStationDriver(IApplicationLicense license, string libraryName)
            : base(license, libraryName)
        {
        }

        protected override ISensor CreateSensorInternal()
        {
            return new AutolockCalibration.SensorInterfaceProxy(this._driverProxy);
        }
    }
}
