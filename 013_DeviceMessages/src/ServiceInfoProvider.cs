/*
 * Reports service information from the shared sensor's instrument: the next service date only when
 * the instrument reports that capability, and in every case whether service is required.
 */
using System.Collections.Generic;
using Brimeto.Core.CoreCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace DeviceMessages
{
  internal class ServiceInfoProvider : SsiServiceInfoBase
  {
    private readonly InstrumentSensor sensor;

    public ServiceInfoProvider(InstrumentSensor sensor) => this.sensor = sensor;

    protected override IEnumerable<IServiceInfo> ServiceInfos
    {
      get
      {
        sensor.CheckConnected();
        // Without the capability the sequence holds one item, the service-required flag; like
        // every check here, it runs on enumeration, not on property access.
        if (sensor.Instrument.Supports(CapabilityId.MainMaintenanceServiceDate))
        {
          yield return new NextServiceDateInfo()
          {
            Value = sensor.Instrument.GetSensorServiceDate()
          };
        }
        yield return new ServiceRequiredInfo()
        {
          Value = sensor.Instrument.IsServiceRequired()
        };
      }
    }
  }
}
