/*
 * Adapts the driver's tilted-measurement interface to the public tilted-measurement base class for
 * one GNSS sensor. The constructor fetches the driver proxy and routes the observation and
 * streaming-state events through listener containers built from that proxy's add and remove
 * listener methods. The calibration state is read from the driver and translated through the
 * nested map type. StartPositioning and StopPositioning take no settings and run under one lock,
 * and every public call here requires a connected sensor.
 */
namespace AntennaBridge
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Gnss.Positioning;
    using System;
    using System.Threading;

    internal class TiltedMeasurement2 : SsiTiltedMeasurementBase
    {
        /// <summary>
        /// Supplies the connection state tested before each driver call.
        /// </summary>
        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiTiltedMeasurementProxy tiltedMeasurementProxy;
        /// <summary>
        /// Subscriptions on this container and the next are forwarded to the tilted-measurement
        /// proxy's matching add and remove listener methods.
        /// </summary>
        private readonly ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener> observationListeners;
        private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateListeners;

        public override event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
        {
            add
            {
                this.observationListeners.Add(value);
            }
            remove
            {
                this.observationListeners.Remove(value);
            }
        }

        public sealed override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add
            {
                this.streamingStateListeners.Add(value);
            }
            remove
            {
                this.streamingStateListeners.Remove(value);
            }
        }

        /// <summary>
        /// Held only by StartPositioning and StopPositioning, so their driver calls cannot overlap.
        /// </summary>
        private readonly object syncRoot;

        /// <summary>
        /// Wraps the driver tilted measurement interface of the sensor.
        /// </summary>
        public TiltedMeasurement2(ProxyGnssSensor proxySensor, Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy interfaceProxy)
            : base(proxySensor)
        {
            this.syncRoot = new object();
            this.proxySensor = proxySensor;
            // The driver proxy is fetched once and reused by every later call, including the
            // listener containers built just below.
            this.tiltedMeasurementProxy = ISsiTiltedMeasurementProxy.getSsiTiltedMeasurement(interfaceProxy);
            this.observationListeners = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListener>(proxySensor, this.tiltedMeasurementProxy.addPositionListener, this.tiltedMeasurementProxy.removePositionListener);
            this.streamingStateListeners = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(proxySensor, this.tiltedMeasurementProxy.addStreamingStateChangedListener, this.tiltedMeasurementProxy.removeStreamingStateChangedListener);
            // The handler keeps the StreamingState property in step with the driver.
            this.StreamingStateChanged += this.OnStreamingStateChanged;
        }

        public override TiltSensorCalibrationState GetTiltSensorCalibrationState()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The driver's calibration value is converted to the public enum by a reverse lookup
            // in TiltCalibrationStateMap.
            return MappingTable<TiltCalibrationStateMap, TiltSensorCalibrationState, TiltSensorCalibrationStateProxy>.Map.MapValueToKey(this.tiltedMeasurementProxy.getTiltSensorCalibrationState());
        }

        public override void StartPositioning()
        {
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                // The lockTaken flag lets the finally block release the monitor only if it was
                // actually acquired.
                Monitor.Enter(lockObject, ref lockTaken);
                if (this.proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // No settings object is built or passed, because the driver call takes no
                // arguments.
                this.tiltedMeasurementProxy.startPositioning();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        public override void StopPositioning()
        {
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (this.proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // No started-state guard applies here: on a connected sensor every call reaches
                // the driver, even without a prior start.
                this.tiltedMeasurementProxy.stopPositioning();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
        {
            this.StreamingState = args.StreamingState;
        }

        /// <summary>
        /// Serves as the type argument that selects the table GetTiltSensorCalibrationState reads,
        /// and it declares no Fill override of its own.
        /// </summary>
        private class TiltCalibrationStateMap : MappingTable<TiltCalibrationStateMap, TiltSensorCalibrationState, TiltSensorCalibrationStateProxy>
        {
        }
    }
}
