using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
  /// <summary>
  /// Represents the sensor properties used by an MockBase sensor.
  /// </summary>
  public class SsiSensorProperties : SsiSensorPropertiesBase
  {
    private readonly MockSensorBase sensor;

    /// <summary>
    /// Instantiates a new instance of the
    /// <see cref="SsiSensorProperties"/> class.
    /// </summary>
    /// <param name="sensor">The sensor the properties are meant for.</param>
    public SsiSensorProperties(MockSensorBase sensor)
    {
      this.sensor = sensor;
    }

    /// <summary>
    /// List the sensor properties.
    /// </summary>
    protected override IEnumerable<ISensorProperty> Properties
    {
      get
      {
        // The property getter is an iterator, so this check runs only when enumeration starts, not
        // when the getter is read.
        this.sensor.ThrowSensorErrors(true);
        // Fixed identity values let tests compare against known strings without hardware.
        yield return new SensorModelProperty { Value = "001" };
        yield return new SensorSerialNumberProperty { Value = "0815" };
        yield return new SensorFirmwareProperty { Value = "4711" };
        yield return new SensorNameProperty { Value = "Mock" };
      }
    }
  }
}
