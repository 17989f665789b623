namespace Adapters
{
    using System;
    using System.Collections.Generic;

    using Brimeto.Ssi;
    using Brimeto.Ssi.Driver.MockTotalStation;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    /// <summary>
    /// Total tracking implementation for driver MockTotalStation.
    /// </summary>
    internal class SimulatedTracking : SsiTrackingBase
    {
        private readonly MockSensor sensor;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulatedTracking"/> class.
        /// </summary>
        /// <param name="sensor">The sensor.</param>
        public SimulatedTracking(MockSensor sensor)
        {
            this.sensor = sensor;

            // The handler stays subscribed for the life of the simulator, so observations are
            // forwarded even while the state is not Tracking.
            this.sensor.Simulator.TrackingObservations += this.OnTrackingObservations;
        }

        /// <summary>
        /// Gets the supported <see cref="TrackingMode"/> of this instance.
        /// </summary>
        /// <returns>A list of supported <see cref="TrackingMode"/>.</returns>
        public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
        {
            yield return TrackingMode.Normal;
            yield return TrackingMode.Fast;
            yield return TrackingMode.VeryFast;
        }

        /// <summary>
        /// Determines whether the given target is supported by the implementation.
        /// The speed will be ignored during the check of support.
        /// </summary>
        /// <param name="target">The target to check support for.</param>
        /// <returns>Gets true, if the target is supported by the implementation (instrument); otherwise the return value is false.</returns>
        public override bool IsTargetSupported(ITarget target)
        {
            return this.IsTargetSupported(target, TrackingMode.Normal);
        }

        /// <summary>
        /// Determines whether the given target is supported by the implementation with the given tracking speed.
        /// </summary>
        /// <param name="target">The target to check support for.</param>
        /// <param name="speed">The tracking speed to check support for.</param>
        /// <returns>Gets true, if the target and tracking speed are supported; otherwise the return value is false.</returns>
        /// <exception cref="ArgumentNullException">If the given target is null.</exception>
        /// <exception cref="ArgumentException">If the speed is unknown.</exception>
        public override bool IsTargetSupported(ITarget target, TrackingMode speed)
        {
            // The speed is checked before the target, so an unsupported speed throws even when the
            // target is null.
            if (this.IsSupported(speed) == false)
            {
                throw new ArgumentException("Given tracking mode is not supported", "speed");
            }

            if (target == null)
            {
                // The parameter name passed here is capitalised and does not match the argument
                // name "target".
                throw new ArgumentNullException("Target");
            }

            // mock total station does only support the use of a prism
            if (!(target is IPrismTarget))
            {
                return false;
            }

            // Only reached with a speed that IsSupported accepted; the default branch throws if
            // the supported list grows without a matching case here.
            switch (speed)
            {
                case TrackingMode.Normal: // fall through
                case TrackingMode.Fast: // fall through
                case TrackingMode.VeryFast: // fall through
                    return true;

                default:
                    throw new ArgumentException("Tracking speed is unknown.", "speed");
            }
        }

        /// <summary>
        /// Starts to track a target with the <see cref="TrackingMode.Normal"/> speed.
        /// The method throws an exception if a general error occured (i.e. instrument does not respond).
        /// </summary>
        /// <exception cref="TargetNotSupportedException">The target is not supported by implementation.</exception>
        /// <exception cref="NoTargetConfiguredException">No target is configured.</exception>
        public override void StartTracking()
        {
            this.StartTracking(TrackingMode.Normal);
        }

        /// <summary>
        /// Method to start tracking.
        /// </summary>
        /// <param name="speed">tracking speed</param>
        public override void StartTracking(TrackingMode speed)
        {
            // Sensor errors are raised before the state changes, so a failure here leaves the
            // state untouched.
            this.sensor.ThrowSensorErrors();

            try
            {
                // Starting is set before the target lookup so observers see the transition even if
                // the lookup or a check then throws.
                this.TrackingState = TrackingState.Starting;

                var target = this.sensor.GetInterface<ISsiTargets>(new InterfaceType<ISsiTargets>("Target")).GetTarget();

                if (target == null)
                {
                    throw new NoTargetConfiguredException();
                }

                // Support is checked at Normal speed only; the requested speed is validated later
                // by ComputeTrackingSpeed.
                if (this.IsTargetSupported(target) == false)
                {
                    throw new TargetNotSupportedException();
                }

                // The interval must be set before the simulator starts so the first observations
                // arrive at the requested rate, for example 250 ms for Fast.
                this.sensor.Simulator.SetInstrumentTimer((int)this.ComputeTrackingSpeed(speed));

                this.sensor.Simulator.StartTracking();

                this.TrackingState = TrackingState.Tracking;
            }
            catch
            {
                // Any failure, including the target exceptions above, rolls the state back to
                // Stopped before rethrowing.
                this.TrackingState = TrackingState.Stopped;

                throw;
            }
        }

        /// <summary>
        /// Computes the tracking interval in milli-seconds.
        /// </summary>
        /// <param name="speed">The tracking speed to compute the interval for.</param>
        /// <returns>The timer interval</returns>
        /// <exception cref="ArgumentException">If the speed is unknown.</exception>
        private double ComputeTrackingSpeed(TrackingMode speed)
        {
            // Each step up in speed halves the interval: 500, 250 and 125 ms, that is 2, 4 and 8
            // observations per second.
            switch (speed)
            {
                case TrackingMode.Normal:
                    return 500;

                case TrackingMode.Fast:
                    return 250;

                case TrackingMode.VeryFast:
                    return 125;

                default:
                    throw new ArgumentException("Tracking mode unknown.", "speed");
            }
        }

        /// <summary>
        /// Method to stop tracking.
        /// </summary>
        public override void StopTracking()
        {
            // The true argument changes how sensor errors are raised when stopping; its effect is
            // defined by MockSensor.
            this.sensor.ThrowSensorErrors(true);

            try
            {
                this.TrackingState = TrackingState.Stopping;

                this.sensor.Simulator.StopTracking();

                this.TrackingState = TrackingState.Stopped;
            }
            catch
            {
                // On failure the state returns to Tracking, assuming the simulator kept tracking
                // when StopTracking threw.
                this.TrackingState = TrackingState.Tracking;

                throw;
            }
        }

        /// <summary>
        /// Event handler for new tracking observations.
        /// </summary>
        /// <param name="sender">Sender of event.</param>
        /// <param name="e">Event arguments.</param>
        private void OnTrackingObservations(object sender, TrackingObservationsEventArgs e)
        {
            this.OnNewTrackingObservations(e);
        }
    }
}
