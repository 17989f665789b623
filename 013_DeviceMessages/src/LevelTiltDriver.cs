/*
 * Exposes an instrument's tilt sensor as an SSI tilt driver. One-off reads and streaming start and
 * stop go through the shared InstrumentSensor, and each is wrapped in CommandBegin and CommandEnd.
 * The streaming state kept in the base class is changed by these calls and is also synchronised
 * from device status flags by ApplyStreamingStates. Incoming tilt values arrive through
 * UpdateTilt, which stores the latest reading and raises change events.
 */
namespace DeviceMessages;
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

internal class LevelTiltDriver : SsiTiltBase
{
	private readonly InstrumentSensor sensor;

	/// <summary>
	/// Latest tilt pushed in through UpdateTilt; it starts as OutOfRange with zero angles. GetTilt
	/// does not return this field but queries the instrument.
	/// </summary>
	private LevelTilt currentTilt;

	public LevelTiltDriver(InstrumentSensor sensor)
	{
		this.sensor = sensor;
		this.currentTilt = new LevelTilt(TiltState.OutOfRange, 0.0, 0.0);
	}

	public override IEnumerable<TiltState> ListSupportedTiltStates()
	{
		yield return TiltState.OutOfRange;
		yield return TiltState.OutOfRange;
		yield return TiltState.OutOfRange;
		yield return TiltState.OutOfRange;
	}

	public override LevelTilt GetTilt()
	{
		this.sensor.CommandBegin("GetTilt");
		try
		{
			// Outside streaming, a one-off read is framed by a device reset and a stop. While
			// streaming, neither is sent, so the running stream is left as it is.
			bool streaming = base.StreamingState == StreamingState.Started;
			if (!streaming)
			{
				this.sensor.Instrument.ResetDevice();
			}
			TiltReading reading = this.sensor.Instrument.GetTiltData();
			if (!streaming)
			{
				this.sensor.Instrument.Stop();
			}
			return PanoramaInstrument.ToLevelTilt(reading);
		}
		finally
		{
			this.sensor.CommandEnd();
		}
	}

	public override void StartStreamingTiltValues()
	{
		this.sensor.CommandBegin("StartStreamingTiltValues");
		try
		{
			// Only a Stopped driver is started; in Starting, Started or Stopping state the call
			// does nothing inside the command bracket.
			if (base.StreamingState == StreamingState.Stopped)
			{
				base.StreamingState = StreamingState.Starting;
				this.sensor.Instrument.ResetDevice();
				base.StreamingState = StreamingState.Started;
			}
		}
		catch (Exception ex)
		{
			// Rolls the state back to Stopped so a later call can try again, then wraps the cause
			// in an SsiException with code 0.
			base.StreamingState = StreamingState.Stopped;
			this.sensor.LogAndThrowException(Logger.GetMethodName("StartStreamingTiltValues"), new SsiException("Start streaming tilt values failed.", 0, ex), "", "");
		}
		finally
		{
			this.sensor.CommandEnd();
		}
	}

	public override void StopStreamingTiltValues()
	{
		this.sensor.CommandBegin("StopStreamingTiltValues");
		try
		{
			// Runs whatever the current state is; on failure the state is put back to Started.
			base.StreamingState = StreamingState.Stopping;
			this.sensor.Instrument.Stop();
			base.StreamingState = StreamingState.Stopped;
		}
		catch (Exception ex)
		{
			base.StreamingState = StreamingState.Started;
			this.sensor.LogAndThrowException(Logger.GetMethodName("StopStreamingTiltValues"), new SsiException("Stop streaming tilt values failed.", 0, ex), "", "");
		}
		finally
		{
			this.sensor.CommandEnd();
		}
	}

	internal void ApplyStreamingStates(FlagSet states)
	{
		// FlagThree carries the device's streaming status. Only the settled Stopped and Started
		// states are switched, so Starting and Stopping set by the start and stop methods are left
		// alone.
		if (states.FlagThree)
		{
			if (base.StreamingState == StreamingState.Stopped)
			{
				base.StreamingState = StreamingState.Started;
			}
		}
		else if (base.StreamingState == StreamingState.Started)
		{
			base.StreamingState = StreamingState.Stopped;
		}
	}

	internal void UpdateTilt(TiltState state, double trunnion, double sighting)
	{
		bool flag1 = currentTilt != null;
		// Compared against the previous reading before it is replaced. For example, an old
		// OutOfRange reading followed by a different state raises TiltStateChanged.
		bool flag2 = flag1 && currentTilt.State != state;
		currentTilt = new LevelTilt(state, trunnion, sighting);
		// Tilt values are published only while streaming is Started, but a state change is
		// reported whether streaming or not.
		if (base.StreamingState == StreamingState.Started)
		{
			OnTiltChanged(new TiltChangedEventArgs(currentTilt));
		}
		if (flag2)
		{
			OnTiltStateChanged(new TiltStateChangedEventArgs(state));
		}
	}
}
