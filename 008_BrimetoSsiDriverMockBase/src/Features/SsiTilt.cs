using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.Driver.MockBase.Features
{
  /// <summary>
  /// Represents the tilt feature used by an MockBase sensor.
  /// </summary>
  public class SsiTilt : SsiTiltBase
  {
    private readonly MockSensorBase sensor;
    private bool isStreamingEnabled;
    private TiltState tiltState;

    /// <summary>
    /// Instantiates a new instance of the
    /// <see cref="SsiTilt"/> class.
    /// </summary>
    /// <param name="sensor">The sensor the tilt feature is meant for.</param>
    public SsiTilt(MockSensorBase sensor)
    {
      this.sensor = sensor;
      // The handler is never detached, so the simulator keeps this instance alive for as long as
      // it lives.
      sensor.Simulator.TiltChanged += this.SimulatorOnTiltChanged;
      this.isStreamingEnabled = false;
    }

    /// <summary>
    /// Lists the supported tilt states.
    /// </summary>
    /// <returns>The list of supported tilt states.</returns>
    public override IEnumerable<TiltState> ListSupportedTiltStates()
    {
      yield return TiltState.Ok;
      yield return TiltState.OutOfRange;
    }

    /// <summary>
    /// Get the current tilt values of the instrument.
    /// </summary>
    /// <returns>The current tilt values of an instrument.</returns>
    public override LevelTilt GetTilt()
    {
      this.sensor.ThrowSensorErrors();

      return this.sensor.Simulator.GetTilt();
    }

    /// <summary>
    /// Starts the streaming tilt values.
    /// </summary>
    public override void StartStreamingTiltValues()
    {
      this.sensor.ThrowSensorErrors();

      StreamingState = StreamingState.Starting;

      // Only this flag gates value events; the surrounding state changes are reported immediately
      // since nothing asynchronous happens.
      this.isStreamingEnabled = true;

      StreamingState = StreamingState.Started;
    }

    /// <summary>
    /// Stops the streaming tilt values.
    /// </summary>
    public override void StopStreamingTiltValues()
    {
      this.sensor.ThrowSensorErrors();

      StreamingState = StreamingState.Stopping;

      this.isStreamingEnabled = false;

      StreamingState = StreamingState.Stopped;
    }

    /// <summary>
    /// Tilt values are forwarded only while streaming, but state changes are raised regardless of
    /// streaming.
    /// </summary>
    private void SimulatorOnTiltChanged(object sender, TiltChangedEventArgs e)
    {
      if (this.isStreamingEnabled)
      {
        OnTiltChanged(e);
      }

      // The field starts at the enum default, so the first event with a non-default state raises a
      // change.
      if (this.tiltState != e.Tilt.State)
      {
        OnTiltStateChanged(new TiltStateChangedEventArgs(e.Tilt.State));
        // The stored state is updated after the event is raised, so a handler that reads it sees
        // the previous value.
        this.tiltState = e.Tilt.State;
      }
    }
  }
}
