/*
 * Reads and writes a total station's radio channel and network id, with Base as the only supported
 * radio mode. CreateRadioConfiguration returns a Base-mode template without touching the device.
 * GetRadioConfiguration fills a fresh template from the instrument's current settings, and
 * SetRadioConfiguration validates values and writes them back. Both device calls check the
 * connection first and sit between CommandBegin and CommandEnd on the shared sensor. Failures are
 * wrapped in SensorException and handed to the sensor's logging.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace DeviceMessages
{
  internal class TotalStationRadioConfig : SsiRadioConfigurationTSBase
  {
    private readonly InstrumentSensor sensor;

    public TotalStationRadioConfig(InstrumentSensor sensor)
    {
      this.sensor = sensor;
    }

    public override IEnumerable<RadioMode> ListSupportedRadioModes()
    {
      // Base is the only mode yielded, so a caller enumerating modes sees exactly one.
      yield return RadioMode.Base;
    }

    private static IRadioConfigurationTS CreateConfiguration(RadioMode mode)
    {
      // Any mode other than Base throws, so the support check in CreateRadioConfiguration and this
      // method agree.
      if (mode == RadioMode.Base)
      {
        return (IRadioConfigurationTS) new RadioConfiguration(mode, 0, 63, 0, (int) byte.MaxValue, 1, 1);
      }
      throw new ArgumentException("mode");
    }

    public override IRadioConfigurationTS CreateRadioConfiguration(
      RadioMode mode)
    {
      if (!this.IsSupported(mode))
        throw new ArgumentException("Given Radio mode is not supported.", "mode");
      return TotalStationRadioConfig.CreateConfiguration(mode);
    }

    public override IRadioConfigurationTS GetRadioConfiguration()
    {
      this.sensor.CheckConnected();
      this.sensor.CommandBegin(nameof (GetRadioConfiguration));
      try
      {
        int channel;
        int instrumentId;
        // Channel and instrument id come back as out parameters, and the instrument id becomes
        // NetworkId on the returned template.
        this.sensor.Instrument.GetCirronetConfig(out channel, out instrumentId);
        IRadioConfigurationTS configurationTs = TotalStationRadioConfig.CreateConfiguration(RadioMode.Base);
        configurationTs.Channel = channel;
        configurationTs.NetworkId = instrumentId;
        return configurationTs;
      }
      catch (Exception ex)
      {
        this.sensor.LogAndThrowException(Logger.GetMethodName(nameof (GetRadioConfiguration)), (Exception) new SensorException("Failed to get radio configuration.", ex));
      }
      finally
      {
        // CommandEnd runs on success and on failure, pairing every CommandBegin.
        this.sensor.CommandEnd();
      }
      // Reached only if the call in the catch block returns instead of throwing.
      return (IRadioConfigurationTS) null;
    }

    public override void SetRadioConfiguration(
      IRadioConfigurationTS radioConfiguration)
    {
      if (radioConfiguration == null)
        throw new ArgumentNullException(nameof (radioConfiguration));
      // Negative values are rejected before any connection check or device call, while zero
      // passes.
      if (radioConfiguration.Channel < 0)
        throw new ArgumentException("Channel must not be smaller than zero.", "radioConfiguration");
      if (radioConfiguration.NetworkId < 0)
        throw new ArgumentException("NetworkId must not be smaller than zero.", "radioConfiguration");
      this.sensor.CheckConnected();
      this.sensor.CommandBegin(nameof (SetRadioConfiguration));
      try
      {
        this.sensor.Instrument.SetCirronetConfig(radioConfiguration.Channel, radioConfiguration.NetworkId);
      }
      catch (Exception ex)
      {
        this.sensor.LogAndThrowException(Logger.GetMethodName(nameof (SetRadioConfiguration)), (Exception) new SensorException("Failed to set radio configuration.", ex));
      }
      finally
      {
        this.sensor.CommandEnd();
      }
    }
  }
}
