/*
 * Adapts the mock sensor's simulator to the synchronized idle-angles base. A one-shot read checks
 * sensor errors, waits, and returns the simulator's current idle angles. Start and stop attach or
 * detach a handler on the simulator's change event and keep the streaming state in step.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Driver.MockBase;
using Brimeto.Ssi.Driver.MockTotalStation;

namespace Adapters
{
    internal class IdleAnglesProvider : SynchronizedSsiIdleAnglesBase
    {
        private readonly MockSensor _sensor;

        public IdleAnglesProvider(MockSensor sensor)
        {
            _sensor = sensor;
        }

        protected override Brimeto.Ssi.SphericalAngles GetIdleAnglesSynchronized()
        {
            _sensor.ThrowSensorErrors();
            MockSimulatorBase.WaitTimeOut(500);

            return _sensor.Simulator.IdleAngles;
        }

        protected override void StartStreamingIdleAnglesSynchronized()
        {
            _sensor.ThrowSensorErrors();
            // Subscribes once; a repeated start while Started leaves the stream as it is.
            if (CurrentStreamingState == Brimeto.Ssi.StreamingState.Stopped)
            {
                _sensor.Simulator.IdleAnglesChanged += OnIdleAnglesChanged;
                CurrentStreamingState = Brimeto.Ssi.StreamingState.Started;
            }
        }

        protected override void StopStreamingIdleAnglesSynchronized()
        {
            // Stop detaches the handler and sets Stopped without checking sensor errors or the
            // current state.
            _sensor.Simulator.IdleAnglesChanged -= OnIdleAnglesChanged;
            CurrentStreamingState = Brimeto.Ssi.StreamingState.Stopped;
        }
    }
}
