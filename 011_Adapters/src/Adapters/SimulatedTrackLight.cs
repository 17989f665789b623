namespace Adapters
{
    using System;
    using System.Collections.Generic;

    using Brimeto.Ssi.Driver.MockBase;
    using Brimeto.Ssi.Driver.MockTotalStation;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation;

    /// <summary>
    /// Track light implementation for driver MockTotalStation.
    /// </summary>
    internal class SimulatedTrackLight : SsiTrackLightBase
    {
        /// <summary>
        /// The sensor.
        /// </summary>
        private readonly MockSensor sensor;

        /// <summary>
        /// The current track light state.
        /// </summary>
        private TrackLightState trackLightState;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulatedTrackLight"/> class.
        /// </summary>
        /// <param name="sensor">The sensor.</param>
        public SimulatedTrackLight(MockSensor sensor)
        {
            // The light starts On, so a fresh instance reports On until SetTrackLightState is
            // called.
            this.trackLightState = TrackLightState.On;
            this.sensor = sensor;
        }

        /// <summary>
        /// Lists all supported track light states.
        /// </summary>
        /// <returns>Enumeration of supported track light states.</returns>
        public override IEnumerable<TrackLightState> ListSupportedTrackLightStates()
        {
            yield return TrackLightState.Off;
            yield return TrackLightState.On;
        }

        /// <summary>
        /// Gets a track light state.
        /// </summary>
        /// <returns>The track light state.</returns>
        public override TrackLightState GetTrackLightState()
        {
            this.sensor.ThrowSensorErrors();

            // Simulates the instrument round trip of a read; the call blocks for the wait period.
            MockSimulatorBase.WaitTimeOut(200);

            return this.trackLightState;
        }

        /// <summary>
        /// Sets the track light to a given state.
        /// </summary>
        /// <param name="state">The desired track light state.</param>
        public override void SetTrackLightState(TrackLightState state)
        {
            // An unsupported state is rejected before sensor errors are checked and before any
            // delay.
            if (this.IsSupported(state) == false)
            {
                throw new ArgumentException("Given tracklight state is not supported.", "state");
            }

            this.sensor.ThrowSensorErrors();

            // The state changes only after the simulated delay, so a concurrent GetTrackLightState
            // still returns the old state during the wait.
            MockSimulatorBase.WaitTimeOut(500);

            this.trackLightState = state;
        }
    }
}
