/*
 * Registers the X-Series sensor driver with the framework through the SensorDriver attribute,
 * supplies DriverMetadata as its driver information and creates an XSeriesSensorImpl bound to this
 * driver for each sensor request.
 */
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    [SensorDriver(typeof(DriverMetadata))]
    public class XSeriesDriver : DriverBase
    {
        private XSeriesDriver(IApplicationLicense license) : base(license)
        {
        }

        protected override IDriverInformation CreateDriverInformation()
        {
            return new DriverMetadata();
        }

        protected override ISensor CreateSensorInternal()
        {
            return new XSeriesSensorImpl(this);
        }
    }
}
