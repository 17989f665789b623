/*
 * Supplies a driver's descriptive information from a proxy object: CreateDriverInformation reads
 * _driverProxy, so subclasses must have set that field by the time it is called.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    using Brimeto.Ssi.DriverCommon.Core.Windows;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public abstract class ProxyDriver : DriverBase
    {
        protected IDriverProxy _driverProxy;

        protected ProxyDriver(IApplicationLicense license)
            : base(license)
        {
        }

        protected override IDriverInformation CreateDriverInformation()
        {
            return new ProxyDriverInformation(_driverProxy.getDriverInformation());
        }
    }
}
