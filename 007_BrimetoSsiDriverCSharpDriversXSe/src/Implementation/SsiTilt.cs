/*
 * Reads instrument tilt and streams tilt changes to subscribers of the base tilt interface.
 * GetTilt reads trunnion and sighting tilt along with the instrument's leveling status and turns
 * them into a TiltState. Streaming hooks the sensor's TiltChanged event and forwards each event
 * through OnTiltChanged. Start and stop move StreamingState through an intermediate state and roll
 * it back if a step throws.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
  internal class SsiTilt : SsiTiltBase
  {
    private readonly XSeriesSensorImpl _sensor;

    public SsiTilt(XSeriesSensorImpl sensor)
    {
      _sensor = sensor;
    }

    public override IEnumerable<TiltState> ListSupportedTiltStates()
    {
      yield return TiltState.Ok;
      yield return TiltState.Unknown;
      yield return TiltState.OutOfRange;
      yield return TiltState.NeedsCheck;
    }

    public override LevelTilt GetTilt()
    {
      _sensor.CheckConnection();

      double trunnion;
      double sighting;
      LevelingStatus status;

      _sensor.Instrument.GetTilt(out trunnion, out sighting, out status);

      return new LevelTilt(MapLevelState(status, trunnion, sighting), trunnion, sighting);
    }

    public override void StartStreamingTiltValues()
    {
      try
      {
        _sensor.CheckConnection();

        // Streaming starts only from Stopped, so a second start while streaming does not attach a
        // second handler.
        if (StreamingState == StreamingState.Stopped)
        {
          StreamingState = StreamingState.Starting;

          _sensor.TiltChanged += SensorOnTiltChanged;

          StreamingState = StreamingState.Started;
        }
      }
      catch
      {
        // The state returns to Stopped only from Starting, so a failed connection check, which
        // happens before any change, leaves the state as it was.
        if (StreamingState == StreamingState.Starting)
        {
          StreamingState = StreamingState.Stopped;
        }
        throw;
      }
    }

    public override void StopStreamingTiltValues()
    {
      try
      {
        _sensor.CheckConnection();

        // Streaming stops only from Started, so stopping twice leaves both the handler list and
        // the state unchanged.
        if (StreamingState == StreamingState.Started)
        {
          StreamingState = StreamingState.Stopping;

          _sensor.TiltChanged -= SensorOnTiltChanged;

          StreamingState = StreamingState.Stopped;
        }
      }
      catch
      {
        if (StreamingState == StreamingState.Stopping)
        {
          StreamingState = StreamingState.Started;
        }
        throw;
      }
    }

    private void SensorOnTiltChanged(object sender, TiltChangedEventArgs args)
    {
      OnTiltChanged(args);
    }

    private TiltState MapLevelState(LevelingStatus status, double trunnion, double sighting)
    {
      // The combined magnitude of both axes is used only in the warning case.
      var tilt = Math.Sqrt((trunnion * trunnion) + (sighting * sighting));

      switch (status)
      {
        case LevelingStatus.none:
          return TiltState.Unknown;

        case LevelingStatus.ok:
          return TiltState.Ok;
          
        case LevelingStatus.warning:
          // 5 / 180 * π is 5 degrees in radians, about 0.0873, so the axes are treated as radians.
          // For example, 0.06 and 0.07 give 0.0922 and OutOfRange, while 0.03 and 0.04 give 0.05
          // and NeedsCheck.
          return tilt > (5 / 180.0) * Math.PI ? TiltState.OutOfRange : TiltState.NeedsCheck;

        // Error and unrecognized statuses are reported as Unknown, the same as none.
        case LevelingStatus.error:
          return TiltState.Unknown;

        default:
          return TiltState.Unknown;
      }
    }
  }
}
