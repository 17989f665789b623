using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon.Core;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace BuildInfo
{
  /// <summary>
  /// Concrete implementation of the ISSIAntenna control that provides the capabilities of changing a
  /// external antenna as well as using the internal one.
  /// </summary>
  internal class MockAntennaAdapter : SsiAntennaBase
  {
    private readonly MockSensor _sensor;

    /// <summary>
    /// Initializes a new instance of the <see cref="MockAntennaAdapter"/> class.
    /// </summary>
    /// <param name="sensor">The sensor.</param>
    public MockAntennaAdapter(MockSensor sensor)
    {
      _sensor = sensor;
    }

    #region ISsiAntenna methods

    /// <summary>
    /// Gets the selected antenna.
    /// </summary>
    /// <param name="type">Requested antenna type</param>
    /// <returns>An antenna object containing antenna parameters.</returns>
    public override IAntenna GetAntenna(AntennaType type)
    {
      // The type is checked before the sensor error, so an unsupported type fails with
      // ArgumentException even while a simulated sensor error is pending.
      if (!IsSupported(type))
      {
        throw new ArgumentException("Given antenna type is not supported", "type");
      }

      _sensor.ThrowSensorErrors();

      if (!IsSupported(type))
      {
        throw new ArgumentException("Given antenna type is not supported", "type");
      }

      // Both antenna kinds report every MeasurementMethod value as supported.
      if (type == AntennaType.Internal)
      {
        return new AntennaInternal(_sensor.Simulator.GetInternalAntennaType(),
                                   _sensor.Simulator.GetInternalAntennaSn(),
                                   _sensor.Simulator.GetInternalAntennaHeight(),
                                   Enum.GetValues(typeof(MeasurementMethod)).Cast<MeasurementMethod>());
      }

      if (type == AntennaType.External)
      {
        return new AntennaExternal(_sensor.Simulator.GetAntennaTypeLastSet(),
                                   _sensor.Simulator.GetAntennaSnLastSet(),
                                   _sensor.Simulator.GetAntennaHeight(),
                                   Enum.GetValues(typeof(MeasurementMethod)).Cast<MeasurementMethod>());
      }

      throw new ArgumentException("Unknown antenna type", "type");
    }

    /// <summary>
    /// List supported antenna types from the underlying device. This is mainly used for UI/Application.
    /// </summary>
    /// <returns>
    /// List of supported antennas.
    /// </returns>
    public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
    {
      // Because this is an iterator, the sensor error is thrown only when the caller starts
      // enumerating, not when the method is called.
      _sensor.ThrowSensorErrors();
      yield return AntennaType.Internal;
      yield return AntennaType.External;
    }

    /// <summary>
    /// Sets the antenna.
    /// </summary>
    /// <param name="antenna">Antenna to be applied to the field software.</param>
    public override void SetAntenna(IAntenna antenna)
    {
      if (antenna == null)
      {
        // The reported parameter name is "Antenna", not the lowercase parameter name.
        throw new ArgumentNullException("Antenna");
      }

      _sensor.ThrowSensorErrors();

      if (antenna.Type == AntennaType.External)
      {
        // The cast assumes every antenna reporting External is an AntennaExternal; any other
        // implementation throws InvalidCastException here.
        _sensor.Simulator.SetAntennaInfo(( (AntennaExternal)antenna ).ID, ( (AntennaExternal)antenna ).SerialNumber);
        // GetAntenna reads the internal height for Internal and the external height for External.
        _sensor.Simulator.SetAntennaHeight(antenna.HeightConfiguration);
      }
      else
      {
        _sensor.Simulator.SetInternalAntennaHeight(antenna.HeightConfiguration);
      }
    }

    #endregion
  }
}
