namespace AutolockCalibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    /// <summary>
    ///     Tracking part of an Instrument. Provides methods to start and stop tracking as well as tracking changes, states and available observations.
    /// </summary>
    internal class TotalStationTracker : SsiTrackingBase
    {
        private readonly SensorInterfaceProxy proxySensor;

        private readonly ISsiTrackingProxy proxyObject;

        private readonly ListenerBridgeContainer<TrackingStateChangedEventArgs, TotalStationTracker.TrackingStateChangedListener> trackingStateChangedListenerContainer;

        private readonly ListenerBridgeContainer<TrackingObservationsEventArgs, TotalStationTracker.TrackingObservationsListener> newTrackingObservationsListenerContainer;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TotalStationTracker" /> class.
        /// </summary>
        /// <param name="proxySensor"> The proxy based sensor </param>
        /// <param name="interfaceProxy"> The proxy interface </param>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an instrument</exception>
        public TotalStationTracker(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The tracking proxy is obtained only after the connection check, so an unconnected
            // sensor never reaches the driver here. The listener containers are wired to the
            // driver's add and remove methods for later subscription.
            this.proxyObject = ISsiTrackingProxy.getSsiTracking(interfaceProxy);
            // Each container receives the sensor together with the driver's register and
            // unregister delegates, and manages the bridge listeners for its event.
            this.trackingStateChangedListenerContainer = new ListenerBridgeContainer<TrackingStateChangedEventArgs, TotalStationTracker.TrackingStateChangedListener>(
                proxySensor, this.proxyObject.addTrackingStateChangedListener, this.proxyObject.removeTrackingStateChangedListener);
            this.newTrackingObservationsListenerContainer = new ListenerBridgeContainer<TrackingObservationsEventArgs, TotalStationTracker.TrackingObservationsListener>(
                proxySensor, this.proxyObject.addTrackingObservationsListener, this.proxyObject.removeTrackingObservationsListener);
        }

        /// <summary>
        ///     Occurs when setting tracking to a target produced new observations. Depending on the mode new observations occur at different intervals.
        /// </summary>
        public override event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations
        {
            add
            {
                // Subscriptions are forwarded to the container rather than stored in a field, so
                // handler bookkeeping and the driver registration stay in one place.
                this.newTrackingObservationsListenerContainer.Add(value);
            }

            remove
            {
                this.newTrackingObservationsListenerContainer.Remove(value);
            }
        }

        /// <summary>
        ///     Occurs when the tracking state changed. i.e. when tracking starts or stops.
        /// </summary>
        public override event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged
        {
            add
            {
                this.trackingStateChangedListenerContainer.Add(value);
            }

            remove
            {
                this.trackingStateChangedListenerContainer.Remove(value);
            }
        }

        /// <summary>
        ///     Gets the state of the tracking.
        /// </summary>
        public override TrackingState TrackingState
        {
            get
            {
                // The state is queried from the driver on every read, with no connection check and
                // no caching. The result always reflects the instrument at call time.
                return TrackingStateMap.Map.MapValueToKey(this.proxyObject.getTrackingState());
            }
        }

        /// <summary>
        ///     Lists the supported tracking modes.
        /// </summary>
        /// <returns>An enumerable collection of all supported TrackingModes.</returns>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
        {
            // The connection is rechecked on every call, because the instrument may have
            // disconnected after construction even though the constructor enforced a connection.
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            TrackingModeVector proxyVector = this.proxyObject.listSupportedTrackingModes();
            // The mapping is lazy. Each proxy mode is translated only when the result is
            // enumerated, and every enumeration walks the driver vector again.
            return proxyVector.Select(proxy => TrackingModeMap.Map.MapValueToKey(proxy));
        }

        /// <summary>
        ///     Determines whether a specified target is supported for tracking.
        /// </summary>
        /// <param name="target">The target to be considered or not.</param>
        /// <returns>True if the target is supported for tracking, otherwise false.</returns>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override bool IsTargetSupported(ITarget target)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Only targets that expose an underlying driver proxy can be checked. Any other
            // ITarget implementation, including null, is rejected with ArgumentException rather
            // than passed on.
            var proxyContainer = target as IProxyObjectHolder<ITargetProxy>;
            if (proxyContainer == null)
            {
                throw new ArgumentException("Unknown Target subclass", "target");
            }

            return this.proxyObject.isTargetSupported(proxyContainer.ProxyObject);
        }

        /// <summary>
        ///     Determines whether a specified target in a specified tracking mode is supported for tracking.
        /// </summary>
        /// <param name="target">The target to be considered or not.</param>
        /// <param name="speed">The tracking mode in which the target is to be considered or not.</param>
        /// <returns>True if the target is supported for tracking in the specified tracking mode, otherwise false.</returns>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override bool IsTargetSupported(ITarget target, TrackingMode speed)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var proxyContainer = target as IProxyObjectHolder<ITargetProxy>;
            if (proxyContainer == null)
            {
                throw new ArgumentException("Unknown Target subclass", "target");
            }

            // The public mode is translated to the driver value before the call. Only Normal,
            // TenHz and TwentyHz have entries in the map.
            return this.proxyObject.isTargetSupported(proxyContainer.ProxyObject, TrackingModeMap.Map.MapKeyToValue(speed));
        }

        /// <summary>
        ///     Starts the measurement mode for tracking.
        /// </summary>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override void StartTracking()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.proxyObject.startTracking();
        }

        /// <summary>
        ///     Starts the measurement mode for tracking.
        /// </summary>
        /// <param name="speed">The TrackingMode to set the measurement mode to.</param>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override void StartTracking(TrackingMode speed)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Both overloads send the start request to the driver and return. Progress is reported
            // through TrackingStateChanged, where Starting comes before Tracking.
            this.proxyObject.startTracking(TrackingModeMap.Map.MapKeyToValue(speed));
        }

        /// <summary>
        ///     Stops the measurement mode for tracking.
        /// </summary>
        /// <exception cref="Brimeto.Ssi.NotConnectedException">Thrown when the sensor is not connected to an Instrument</exception>
        public override void StopTracking()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Stopping is likewise reported through TrackingStateChanged, with Stopping preceding
            // Stopped.
            this.proxyObject.stopTracking();
        }

        /// <summary>
        ///     a mapping class that stores TrackingModes and their corresponding TrackingModeProxys.
        /// </summary>
        private class TrackingModeMap : MappingTable<TrackingModeMap, TrackingMode, TrackingModeProxy>
        {
            /// <summary>
            ///     Fills this instance with initial values.
            /// </summary>
            protected override void Fill()
            {
                // Keys and values must stay one to one, because lookups run in both directions:
                // key to value when starting, and value to key when listing modes.
                this.Add(TrackingMode.Normal, TrackingModeProxy.TM_Normal);
                this.Add(TrackingMode.Fast, TrackingModeProxy.TM_TenHz);
                this.Add(TrackingMode.VeryFast, TrackingModeProxy.TM_TwentyHz);
            }
        }

        /// <summary>
        ///     A class that maps TrackingStates to TrackingStateProxys.
        /// </summary>
        private class TrackingStateMap : MappingTable<TrackingStateMap, TrackingState, TrackingStateProxy>
        {
            /// <summary>
            ///     Fills this instance with initial values.
            /// </summary>
            protected override void Fill()
            {
                this.Add(TrackingState.Tracking, TrackingStateProxy.OTS_Tracking);
                // The public name Stopped corresponds to the driver's not-tracking state. Each
                // driver state has exactly one public counterpart, so the reverse mapping is
                // unambiguous.
                this.Add(TrackingState.Stopped, TrackingStateProxy.OTS_NotTracking);
                this.Add(TrackingState.Starting, TrackingStateProxy.OTS_Starting);
                this.Add(TrackingState.Stopping, TrackingStateProxy.OTS_Stopping);
            }
        }

        /// <summary>
        ///     Wraps a listener to listen to tracking state changes and pipe them to the equivalent driver interface.
        /// </summary>
        private class TrackingStateChangedListener : ITrackingStateChangedListenerProxy, IListenerBridge<TrackingStateChangedEventArgs>
        {
            /// <summary>
            ///     Gets or sets the event queue to invoke on.
            /// </summary>
            public IEventInvokeQueue<TrackingStateChangedEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            ///     Gets or sets the event handler to invoke.
            /// </summary>
            public EventHandler<TrackingStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            ///     Handles a change of the tracking state.
            /// </summary>
            /// <param name="arg0">The arg0.</param>
            public override void trackingStateChanged(TrackingStateChangedEventProxy arg0)
            {
                // Same local-copy pattern as the observations listener. A state change arriving
                // before a queue is attached is discarded, not buffered.
                var queue = this.EventInvokeQueue;
                if (queue == null)
                {
                    return;
                }

                // The driver state is translated back through the same map used by the
                // TrackingState property, so the events and the property report identical values.
                queue.Enqueue(new TrackingStateChangedEventArgs(TrackingStateMap.Map.MapValueToKey(arg0.getTrackingState())));
            }
        }

        /// <summary>
        ///     Wraps a listener to listen to tracking observation changes and pipe them to the equivalent driver interface.
        /// </summary>
        private class TrackingObservationsListener : ITrackingObservationsListenerProxy, IListenerBridge<TrackingObservationsEventArgs>
        {
            /// <summary>
            ///     Gets or sets the event queue to invoke on.
            /// </summary>
            public IEventInvokeQueue<TrackingObservationsEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            ///     Gets or sets the event handler to invoke.
            /// </summary>
            public EventHandler<TrackingObservationsEventArgs> EventHandler { get; set; }

            /// <summary>
            ///     Handles newly tracked observations.
            /// </summary>
            /// <param name="arg0">The arg0.</param>
            public override void observationTracked(TrackingObservationsEventProxy arg0)
            {
                IObservationContainer poxyContainer;
                try
                {
                    // Converting the full container can throw when the instrument flags the
                    // measurement as invalid. The catch branch then reports the measurement
                    // through the exception path instead of dropping it.
                    poxyContainer = SensorMeasurement.ConvertObservationContainer(arg0.getObservationContainer());
                }
                catch (Exception)
                {
                    // On failure the container is fetched a second time with the non-throwing
                    // getter. Subscribers therefore still receive whatever observations exist,
                    // next to the exception describing why they are invalid.
                    IObservationContainer fallbackContainer = SensorMeasurement.ConvertObservationContainer(arg0.getObservationContainerNoThrow());
                    InvalidTrackingObservationsExceptionProxy exceptionProxy = arg0.getException();
                    // The three flags from the driver exception are copied one to one. Tilt out of
                    // range, wrong target distance and target lost can each be set independently
                    // of the others.
                    var invalidObservations = new InvalidTrackingObservationsException(
                        fallbackContainer, exceptionProxy.isTiltOutOfRange(), exceptionProxy.isWrongTargetDistance(), exceptionProxy.isTargetLostOnMeasurement());

                    // The queue is read into a local once, so a concurrent reset of the property
                    // between the null check and Enqueue cannot cause a null dereference. With no
                    // queue attached, the event is dropped silently.
                    var queue = this.EventInvokeQueue;
                    if (queue == null)
                    {
                        return;
                    }

                    // Invalid measurements are still delivered as a normal event, carrying the
                    // fallback container plus the exception. Handlers must check the exception
                    // argument rather than expect a separate failure event.
                    queue.Enqueue(new TrackingObservationsEventArgs(fallbackContainer, invalidObservations));
                    // Returning here keeps the valid-path enqueue below from running, so each
                    // driver callback raises exactly one event.
                    return;
                }

                var eventQueue = this.EventInvokeQueue;
                if (eventQueue == null)
                {
                    return;
                }

                // A null exception marks the observations as valid. The invalid path above always
                // passes a non-null one.
                eventQueue.Enqueue(new TrackingObservationsEventArgs(poxyContainer, null));
            }
        }
    }
}
