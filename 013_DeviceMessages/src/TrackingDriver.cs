/*
 * Drives target tracking on a total station through the shared InstrumentSensor. StartTracking
 * checks that a target is configured and the mode is supported, then sets the instrument's
 * tracking output rate, and StopTracking halts it. TrackingState in the base class passes through
 * Starting or Stopping to a settled value and is rolled back on failure. It is also synchronised
 * from device flags by ApplyTrackingStates. RaiseNewObservations forwards measurements as tracking
 * events only while tracking.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace DeviceMessages;

internal class TrackingDriver : SsiTrackingBase
{
	private readonly InstrumentSensor sensor;

	public TrackingDriver(InstrumentSensor sensor)
	{
		this.sensor = sensor;
	}

	public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
	{
		yield return TrackingMode.Normal;
		yield return TrackingMode.Fast;
		yield return TrackingMode.Accurate;
	}

	public override bool IsTargetSupported(ITarget target)
	{
		return IsTargetSupported(target, TrackingMode.Normal);
	}

	/// <summary>
	/// The mode is checked before the target, so an unsupported mode throws even when the target is
	/// null; any non-null target is accepted.
	/// </summary>
	public override bool IsTargetSupported(ITarget target, TrackingMode speed)
	{
		if (!IsSupported(speed))
		{
			throw new ArgumentException("Given Tracking mode is not supported.", "speed");
		}
		if (target == null)
		{
			throw new ArgumentNullException("target");
		}
		return true;
	}

	public override void StartTracking()
	{
		StartTracking(TrackingMode.Normal);
	}

	public override void StartTracking(TrackingMode speed)
	{
		ITarget target = sensor.GetInterface<ISsiTargets>(InterfaceTypeTotalStation.Target).GetTarget();
		if (target == null)
		{
			throw new NoTargetConfiguredException();
		}
		if (!IsTargetSupported(target, speed))
		{
			throw new TargetNotSupportedException();
		}
		// Any running tracking is stopped first. This is sent before CommandBegin, so it falls
		// outside the command bracket.
		sensor.Instrument.SendStopTracking();
		sensor.CommandBegin("StartTracking");
		try
		{
			TrackingState = TrackingState.Starting;
			sensor.Instrument.SetTrackingRate(ToOutputRate(speed));
			TrackingState = TrackingState.Tracking;
		}
		catch (Exception ex)
		{
			// On failure the state returns to Stopped before LogAndThrowException handles the
			// error.
			TrackingState = TrackingState.Stopped;
			sensor.LogAndThrowException(Logger.GetMethodName("StartTracking"), ex, "", "");
			return;
		}
		finally
		{
			sensor.CommandEnd();
		}
	}

	/// <summary>
	/// Standard and any unlisted mode map to rate trackingNormal.
	/// </summary>
	private OutputRate ToOutputRate(TrackingMode mode)
	{
		switch (mode)
		{
		case TrackingMode.Fast:
			return OutputRate.trackingFast;
		case TrackingMode.Accurate:
			return OutputRate.trackingAccurate;
		default:
			return OutputRate.trackingNormal;
		}
	}

	public override void StopTracking()
	{
		// Uses a connection check instead of a CommandBegin/CommandEnd bracket; on failure the
		// state goes back to Tracking.
		sensor.CheckConnected();
		try
		{
			TrackingState = TrackingState.Stopping;
			sensor.Instrument.SendStopTracking();
			TrackingState = TrackingState.Stopped;
		}
		catch (Exception ex)
		{
			TrackingState = TrackingState.Tracking;
			sensor.LogAndThrowException(Logger.GetMethodName("StopTracking"), ex, "", "");
		}
		sensor.Instrument.StopTracking();
	}

	internal void ApplyTrackingStates(FlagSet states)
	{
		// FlagOne carries the device's tracking status. Only Stopped and Tracking are switched, so
		// the transitional Starting and Stopping states are kept.
		if (states.FlagOne)
		{
			if (TrackingState == TrackingState.Stopped)
			{
				TrackingState = TrackingState.Tracking;
			}
		}
		else if (TrackingState == TrackingState.Tracking)
		{
			TrackingState = TrackingState.Stopped;
		}
	}

	internal void RaiseNewObservations(IObservationContainer measurement, bool tiltOutOfRange)
	{
		// Measurements arriving while not in the Tracking state are dropped.
		if (TrackingState != TrackingState.Tracking)
		{
			return;
		}
		InvalidTrackingObservationsException ex = null;
		// An out-of-range tilt does not suppress the event. The measurement is still delivered,
		// with an InvalidTrackingObservationsException attached to the event args.
		if (tiltOutOfRange)
		{
			ex = new InvalidTrackingObservationsException(measurement, tiltOutOfRange, false, false);
		}
		TrackingObservationsEventArgs trackingObservationsEventArgs = new TrackingObservationsEventArgs(measurement, ex);
		OnNewTrackingObservations(trackingObservationsEventArgs);
	}
}
