/*
 * Reads the instrument's current horizontal and vertical angles on request, and relays angle
 * changes from the sensor as a stream. The synchronized base class calls these overrides. A single
 * read goes straight to the instrument. Streaming only subscribes to the sensor's
 * IdleAnglesChanged event, and the streaming state moves Stopped → Starting → Started and back
 * through Stopping.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Provides the idle angles of a sensor.
    /// </summary>
    internal class SsiIdleAngles :
        SynchronizedSsiIdleAnglesBase
    {
        private readonly XSeriesSensorImpl _sensor;

        public SsiIdleAngles(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        protected override SphericalAngles GetIdleAnglesSynchronized()
        {
            _sensor.CheckConnection();
            _sensor.Instrument.GetIdleAngles(
                out var horAngle, out var verAngle,
                out bool anglesAvailable);
            var currentAngles = new SphericalAngles(horAngle, verAngle);

            // A failed read is detected by the angles being empty, and is reported through the
            // sensor's logging throw.
            if (currentAngles.IsEmpty)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(),
                    new SensorException("Failed to read idle angles."));
            }

            return currentAngles;
        }

        /// <inheritdoc />
        protected override void StartStreamingIdleAnglesSynchronized()
        {
            _sensor.CheckConnection();

            // The angles come from the sensor's polling loop; streaming only forwards them.
            if (CurrentStreamingState == StreamingState.Stopped)
            {
                CurrentStreamingState = StreamingState.Starting;
                _sensor.IdleAnglesChanged += OnIdleAnglesChanged;
                CurrentStreamingState = StreamingState.Started;
            }
        }

        /// <inheritdoc />
        protected override void StopStreamingIdleAnglesSynchronized()
        {
            // Stopping while not Started does nothing, so the handler is detached at most once per
            // subscription.
            if (CurrentStreamingState == StreamingState.Started)
            {
                CurrentStreamingState = StreamingState.Stopping;
                _sensor.IdleAnglesChanged -= OnIdleAnglesChanged;
                CurrentStreamingState = StreamingState.Stopped;
            }
        }
    }
}
