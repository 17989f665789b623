/*
 * Windows GNSS driver base: it hands the license and library name to ProxyDriver and builds every
 * sensor as a ProxyGnssSensor over the inherited _driverProxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge
{
  public abstract class ProxyGnssDriver : ProxyDriver
  {
    protected ProxyGnssDriver(IApplicationLicense license, string libraryName)
      : base(license, libraryName)
    {
    }
    protected override ISensor CreateSensorInternal()
    {
      return new ProxyGnssSensor(_driverProxy);
    }
  }
}
