/*
 * Reports the instrument's firmware, model, name and serial number as sensor properties, read from
 * the shared sensor's instrument.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace DeviceMessages
{
  internal class SensorPropertiesProvider : SsiSensorPropertiesBase
  {
    private readonly InstrumentSensor sensor;

    public SensorPropertiesProvider(InstrumentSensor sensor) => this.sensor = sensor;

    protected override IEnumerable<ISensorProperty> Properties
    {
      get
      {
        // Because the getter is an iterator, the connection check and each instrument query run
        // only as the sequence is enumerated, and again on every new enumeration.
        sensor.CheckConnected();
        yield return new SensorFirmwareProperty()
        {
          Value = sensor.Instrument.GetFirmware()
        };
        yield return new SensorModelProperty()
        {
          Value = sensor.Instrument.GetModel()
        };
        yield return new SensorNameProperty()
        {
          Value = sensor.Instrument.GetInstrumentName()
        };
        yield return new SensorSerialNumberProperty()
        {
          Value = sensor.Instrument.GetSerialNumber()
        };
      }
    }
  }
}
