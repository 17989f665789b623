using System;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;

namespace BuildInfo
{
  /// <summary>
  /// Concrete implementation of ISsiOptionCode
  /// </summary>
  internal class OptionCodeAdapter : SsiOptionCodeBase
  {
    private readonly MockSensor _sensor;

    /// <summary>
    /// Initializes a new instance of the <see cref="OptionCodeAdapter"/> class.
    /// </summary>
    /// <param name="sensor">The sensor.</param>
    public OptionCodeAdapter(MockSensor sensor)
    {
      _sensor = sensor;
    }

    /// <summary>
    /// Installs a new option (code).
    /// </summary>
    /// <param name="code">The option code.</param>
    /// <exception cref="System.ArgumentNullException">Code</exception>
    /// <exception cref="System.ArgumentException">Parameter must not be an empty string. - Code</exception>
    public override void InstallOptionCode(String code)
    {
      if (code == null)
      {
        throw new ArgumentNullException("Code");
      }

      // Null and empty codes are rejected before the sensor error check; whitespace-only codes
      // still reach the simulator.
      if (String.Empty.Equals(code))
      {
        throw new ArgumentException("Parameter must not be an empty string.", "Code");
      }

      _sensor.ThrowSensorErrors();
      _sensor.Simulator.ApplyOptionCode(code);
    }
  }
}
