using System.Collections.Generic;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon.Interfaces.Observation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InternalMotionSensor;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation.InternalMotionSensor;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    /// <summary>
    /// Adapts the sensor's PositionChanged event to the motion-observation stream, dropping
    /// consecutive duplicate readings.
    /// </summary>
    internal class SsiInternalMotionSensor : SsiInternalMotionSensorBase
    {
        private readonly XSeriesSensorImpl _sensor;
        /// <summary>
        /// Last forwarded reading, used to suppress repeats; reset on stop so the first reading
        /// after a restart is always sent.
        /// </summary>
        private PositionInfo _lastMotionData;

        /// <summary>
        /// Contructor describing the xSeries scanner
        /// </summary>
        public SsiInternalMotionSensor(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override void StartStreaming()
        {
            try
            {
                // Checked before the state changes, so a missing connection leaves the state as it
                // was.
                _sensor.CheckConnection();
                // Calling start while already Starting or Active does nothing, so the handler is
                // never subscribed twice.
                if (StreamingState == StreamingState.Stopped)
                {
                    StreamingState = StreamingState.Starting;
                    _sensor.PositionChanged += SensorOnPositionChanged;
                    StreamingState = StreamingState.Started;
                }
            }
            catch
            {
                if (StreamingState == StreamingState.Starting)
                {
                    StreamingState = StreamingState.Stopped;
                }
                throw;
            }
        }

        /// <inheritdoc />
        public override void StopStreaming()
        {
            try
            {
                _sensor.CheckConnection();
                if (StreamingState == StreamingState.Started)
                {
                    StreamingState = StreamingState.Stopping;
                    _sensor.PositionChanged -= SensorOnPositionChanged;
                    // Resetting here means a restart will not swallow a first reading that equals
                    // the last one seen before stopping.
                    _lastMotionData = new PositionInfo();
                    StreamingState = StreamingState.Stopped;
                }
            }
            catch
            {
                // A failure while stopping leaves the stream marked Started.
                if (StreamingState == StreamingState.Stopping)
                {
                    StreamingState = StreamingState.Started;
                }
                throw;
            }
        }

        private void SensorOnPositionChanged(object sender, PositionInfo positionInfo)
        {
            // Equality comes from PositionInfo's Equals; a reading identical to the previous one
            // is not forwarded.
            if (Equals(positionInfo, _lastMotionData))
            {
                return; // skip sending same observation again.
            }
            OnNewMotionObservations(this, new MotionObservationEventArgs(MapPositionInfoToObservation(positionInfo)));
            // Stored only after the event is raised, so if a handler throws, the same reading is
            // sent again next time.
            _lastMotionData = positionInfo;
        }

        private IObservationContainer MapPositionInfoToObservation(PositionInfo positionInfo)
        {
            return new ObservationContainer(
                new List<IObservation>
                {
                    new MotionObservation(
                        positionInfo.Orientation, positionInfo.MoveX,
                        positionInfo.MoveY, positionInfo.DeltaAltitude, positionInfo.Confidence)
                });
        }
    }
}
