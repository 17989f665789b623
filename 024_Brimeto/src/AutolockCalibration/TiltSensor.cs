/*
 * Exposes the device tilt sensor: the current tilt reading, the supported tilt states, control of
 * tilt streaming, and two events. Calls go to a tilt proxy obtained once at construction, and each
 * is guarded by a connection check that throws NotConnectedException. Driver tilt states are
 * converted to TiltState through the private mapping table. Driver callbacks reach subscribers
 * through listener bridge containers, whose listeners turn each proxy event into event args and
 * enqueue it. Starting and stopping streaming moves StreamingState through an intermediate state
 * and rolls it back if the proxy call throws.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;

namespace AutolockCalibration {

    internal class TiltSensor : SsiTiltBase {

        private readonly SensorInterfaceProxy SsiTotalStationSensorProxy;
        private readonly ISsiTiltProxy tilt;

        public TiltSensor(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy) {
            SsiTotalStationSensorProxy = proxySensor;
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            tilt = ISsiTiltProxy.getSsiTilt(interfaceProxy);
            // Each container receives the sensor proxy and the proxy's add and remove listener
            // methods as delegates; the event accessors below only forward handlers to it.
            tiltChangedListenerContainer = new ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener>(SsiTotalStationSensorProxy, tilt.addTiltChangedListener, tilt.removeTiltChangedListener);
            tiltStateChangedListenerContainer = new ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener>(SsiTotalStationSensorProxy, tilt.addTiltStateChangedListener, tilt.removeTiltStateChangedListener);
        }

        private readonly ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener> tiltChangedListenerContainer;
        public override event EventHandler<TiltChangedEventArgs> TiltChanged {
            add { tiltChangedListenerContainer.Add(value); }
            remove { tiltChangedListenerContainer.Remove(value); }
        }

        private readonly ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener> tiltStateChangedListenerContainer;
        public override event EventHandler<TiltStateChangedEventArgs> TiltStateChanged {
            add { tiltStateChangedListenerContainer.Add(value); }
            remove { tiltStateChangedListenerContainer.Remove(value); }
        }

        public override IEnumerable<TiltState> ListSupportedTiltStates() {
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            TiltStateVector proxyVector = tilt.listSupportedTiltStates();
            // Select is lazy, so the mapping runs only when the caller enumerates the result,
            // after the connection check has already passed.
            return proxyVector.Select(proxy => TiltStateMap.Map.MapValueToKey(proxy));
        }

        public override LevelTilt GetTilt() {
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            LevelTiltProxy proxy = tilt.getTilt();
            // The state is mapped to TiltState, while the trunnion and sighting values are passed
            // through unchanged.
            return new LevelTilt
                (TiltStateMap.Map.MapValueToKey(proxy.getTiltState()),
                proxy.getTrunnion(),
                proxy.getSighting());
        }

        public override void StartStreamingTiltValues() {
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            try {
                // Starting is set before the proxy call; if the call throws, the state goes back
                // to Stopped and the exception is rethrown, so StreamingState does not stay at
                // Starting.
                StreamingState = StreamingState.Starting;
                tilt.startStreamingTiltValues();
                StreamingState = StreamingState.Started;
            } catch (System.Exception) {
                StreamingState = StreamingState.Stopped;
                throw;
            }
        }

        public override void StopStreamingTiltValues() {
            if (SsiTotalStationSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            try {
                // Mirrors the start path: Stopping during the call, Stopped on success, and back
                // to Started if the proxy throws, with the exception rethrown.
                StreamingState = StreamingState.Stopping;
                tilt.stopStreamingTiltValues();
                StreamingState = StreamingState.Stopped;
            } catch (System.Exception) {
                StreamingState = StreamingState.Started;
                throw;
            }
        }

        /// <summary>
        /// Pairs each of the five TiltState values with its driver TiltStateProxy value;
        /// MapValueToKey uses this table to go from the driver value to TiltState.
        /// </summary>
        private class TiltStateMap : Brimeto.Ssi.DriverCommon.MappingTable<TiltStateMap, TiltState, TiltStateProxy> {
            protected override void Fill() {
                Add(TiltState.Ok,               TiltStateProxy.TS_Ok);
                Add(TiltState.OutOfRange,       TiltStateProxy.TS_OutOfRange);
                Add(TiltState.Unknown,          TiltStateProxy.TS_Unknown);
                Add(TiltState.NeedsCheck,       TiltStateProxy.TS_NeedsCheck);
                Add(TiltState.NeedsCalibration, TiltStateProxy.TS_NeedsCalibration);
            }
        }

        private class TiltChangedListener : ITiltChangedListenerProxy, IListenerBridge<TiltChangedEventArgs> {

            public Brimeto.Ssi.DriverCommon.SensorBase Sensor { get; set; }
            public IEventInvokeQueue<TiltChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<TiltChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Called by the driver for each tilt change; builds a LevelTilt the same way GetTilt
            /// does and enqueues it rather than invoking the handler directly.
            /// </summary>
            public override void tiltChanged(TiltChangedEventProxy tiltChangedEvent) {
                LevelTiltProxy proxy = tiltChangedEvent.getTilt();

                // The queue is read once into a local, so the null check and Enqueue use the same
                // instance; when no queue is set, the event is dropped.
                IEventInvokeQueue<TiltChangedEventArgs> queue = EventInvokeQueue;
                if (queue == null) return;

                queue.Enqueue(
                    new TiltChangedEventArgs(
                        new LevelTilt(
                            TiltStateMap.Map.MapValueToKey(proxy.getTiltState()),
                            proxy.getTrunnion(),
                            proxy.getSighting()
                        )
                    )
                );
            }
        }

        private class TiltStateChangedListener : ITiltStateChangedListenerProxy, IListenerBridge<TiltStateChangedEventArgs> {

            public IEventInvokeQueue<TiltStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<TiltStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Carries over only the new state, mapped through TiltStateMap; like the tilt
            /// listener, it drops the event when no queue is set.
            /// </summary>
            public override void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent) {
                IEventInvokeQueue<TiltStateChangedEventArgs> queue = EventInvokeQueue;
                if (queue == null) return;

                queue.Enqueue(
                    new TiltStateChangedEventArgs(
                        TiltStateMap.Map.MapValueToKey(tiltStateChangedEvent.getTiltState())
                    )
                );
            }
        }

    }

}
