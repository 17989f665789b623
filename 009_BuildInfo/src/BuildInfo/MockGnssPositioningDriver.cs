/*
 * Connects a mock sensor and its simulator to the positioning driver base class. The constructor
 * subscribes to the sensor's connection changes and the simulator's observation events. A new
 * connection resets the streaming state to Stopped. Start and stop first check sensor errors, then
 * step through transitional states around the simulator calls, and observations are forwarded only
 * while Started.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi;
using Brimeto.Ssi.Driver.MockGnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace BuildInfo
{
    internal class MockGnssPositioningDriver : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning.SsiPositioningBase
    {
        private readonly MockSensor _mockSensor;

        public MockGnssPositioningDriver(MockSensor sensor)
            : base(sensor)
        {
            _mockSensor = sensor;
            _mockSensor.ConnectionStateChanged += HandleStreamingSensorChangedConnectionState;
            // Observations can arrive from construction on, before any start, and the state check
            // in HandleNewPositioningObservations filters them out.
            _mockSensor.Simulator.NewPositioningObservations += HandleNewPositioningObservations;
        }

        private void HandleStreamingSensorChangedConnectionState(object sender, ConnectionStateChangedEventArgs e)
        {
            // Each connection forces Stopped whatever the previous state was; other connection
            // states leave the streaming state unchanged.
            if (e.ConnectionState == ConnectionState.Connected)
            {
                CurrentStreamingState = StreamingState.Stopped;
            }
        }

        private void HandleNewPositioningObservations(object sender, PositioningObservationEventArgs e)
        {
            // Observations raised while starting, stopping or stopped are dropped, so consumers
            // only see data after StartPositioning has set Started.
            if (CurrentStreamingState == StreamingState.Started)
            {
                OnNewPositioningObservations(sender, e);
            }
        }

        #region ISsiPositioning Members

        public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
        {
            yield return PositioningParameterType.MotionState;
        }

        public override IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
        {
            // Unsupported types are rejected here, so the default branch only serves a type that
            // IsSupported accepts but the switch has no case for.
            if (!IsSupported(positioningParameterType))
                throw new ArgumentException("Given positioning parameter type is not supported.", "positioning parameter type");

            switch (positioningParameterType)
            {
                case PositioningParameterType.MotionState:

                    // A newly created motion-state parameter starts as Static.
                    return new PositioningParameterMotionState(MotionState.Static);

                default:
                    return null;
            }
        }

        public override void StartPositioning(PositioningSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("Settings");

            // Sensor errors are raised before any state change, so a failing start leaves the
            // streaming state as it was.
            _mockSensor.ThrowSensorErrors();

            // Starting is set before the simulator starts so that observations raised during
            // startup are not forwarded; Started is set only once StartPositioning returns.
            CurrentStreamingState = StreamingState.Starting;

            _mockSensor.Simulator.StartPositioning();

            CurrentStreamingState = StreamingState.Started;
        }

        public override void StopPositioning()
        {
            _mockSensor.ThrowSensorErrors();
            
            // Stopping halts forwarding right away, before the simulator itself has stopped.
            CurrentStreamingState = StreamingState.Stopping;

            _mockSensor.Simulator.StopPositioning();

            CurrentStreamingState = StreamingState.Stopped;
        }

        #endregion
    }
}
