using System;
using System.Collections.Generic;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace BuildInfo
{
  /// <summary>
  /// Concrete implementation of the ISsiNmeaOutput capability
  /// </summary>
  internal class NmeaOutputAdapter : SsiNmeaOutputBetaBase
  {
    private readonly MockSensor _sensor;

    /// <summary>
    /// Initializes a new instance of the <see cref="NmeaOutputAdapter"/> class.
    /// </summary>
    /// <param name="sensor">The sensor.</param>
    public NmeaOutputAdapter(MockSensor sensor)
    {
      _sensor = sensor;
    }

    #region ISsiNmeaOutput methods

    /// <summary>
    /// Enumerates the supported NMEA ports
    /// </summary>
    /// <returns>Enumeration of supported NMEA ports</returns>
    public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort()
    {
      // As an iterator, this raises the sensor error only on first enumeration, before any port is
      // yielded.
      _sensor.ThrowSensorErrors();
      yield return NmeaDevicePort.BluetoothOne;
      yield return NmeaDevicePort.BluetoothTwo;
      yield return NmeaDevicePort.BluetoothThree;
      yield return NmeaDevicePort.SerialOne;
      yield return NmeaDevicePort.SerialTwo;
    }

    /// <summary>
    /// Configures the output.
    /// </summary>
    /// <param name="outputSettings">The output settings.</param>
    public override void ConfigureNmeaOutput(INmeaOutputSettings outputSettings) 
    {
      if (outputSettings == null)
      {
        throw new ArgumentNullException("outputSettings");
      }

      _sensor.ThrowSensorErrors();
      // The settings are validated for null but otherwise not applied; the call only waits 200 to
      // imitate device latency.
      MockSimulatorBase.WaitTimeOut(200);
    }

    /// <summary>
    /// Creates an NMEA output configuration.
    /// </summary>
    /// <param name="nmeaDevicePort">The device to use for NMEA output.</param>
    /// <returns>An <see cref="OutputSettings"/> object</returns>
    public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort)
    {
      // A null check on a port value only has effect if NmeaDevicePort is a reference type.
      if (nmeaDevicePort == null)
      {
        throw new ArgumentNullException("nmeaDevicePort");
      }

      _sensor.ThrowSensorErrors();

      // Each call returns new settings bound to the given port; nothing is stored in the simulator
      // until configured.
      return new OutputSettings(nmeaDevicePort);
    }

    #endregion
  }
}
