/*
 * Adapts an electronic bubble (tilt sensor) interface, reached through a GNSS sensor proxy, to the
 * SsiElectronicBubbleBetaBase contract. The constructor reads the initial bubble state, requires a
 * connected sensor, and builds two listener containers around the proxy's add and remove listener
 * methods; the public events only forward handlers to these containers. Each query and command
 * method checks the connection first, then calls the proxy and turns proxy values into public
 * types, with enum conversion done by two nested mapping tables. Streaming methods move
 * StreamingState through a transitional value and roll it back if the proxy call throws. The
 * nested listener classes turn proxy callbacks into event args and push them onto an invoke queue.
 */
namespace AntennaBridge
{
    using System;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Gnss;
    using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;

    internal class ElectronicBubbleSensor : SsiElectronicBubbleBetaBase
    {
        #region Fields

        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiElectronicBubbleProxy electronicBubbleProxy;
        private ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener> tiltValuesListeners;
        private ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener> electronicBubbleStateListeners;

        #endregion

        #region Constructors

        /// <summary>
        /// The base constructor argument is evaluated before this body runs, so the initial bubble
        /// state is read from the interface proxy and mapped from proxy value to public key before
        /// the connection check below is reached.
        /// </summary>
        public ElectronicBubbleSensor(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
            :
                base(
                MappingTable<ElectronicBubbleStateMap, ElectronicBubbleState, ElectronicBubbleStateProxy>.Map.MapValueToKey(
                    ISsiElectronicBubbleProxy.getSsiElectronicBubble(interfaceProxy).getElectronicBubbleState()))
        {
            this.proxySensor = proxySensor;
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.electronicBubbleProxy = ISsiElectronicBubbleProxy.getSsiElectronicBubble(interfaceProxy);

            // Each container gets the sensor and the proxy's add and remove methods for one
            // listener kind; the event accessors below do nothing but hand handlers to these
            // containers.
            this.electronicBubbleStateListeners =
                new ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener>(
                    this.proxySensor,
                    this.electronicBubbleProxy.addElectronicBubbleStateListener,
                    this.electronicBubbleProxy.removeElectronicBubbleStateListener);

            this.tiltValuesListeners =
                new ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener>(
                    this.proxySensor,
                    this.electronicBubbleProxy.addTiltValuesListener,
                    this.electronicBubbleProxy.removeTiltValuesListener);
        }

        #endregion

        #region Events

        /// <summary>
        /// Unlike the methods below, subscribing and unsubscribing do not check the connection
        /// state here; that is left to the container.
        /// </summary>
        public override event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged
        {
            add
            {
                this.electronicBubbleStateListeners.Add(value);
            }
            remove
            {
                this.electronicBubbleStateListeners.Remove(value);
            }
        }

        public override event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged
        {
            add
            {
                this.tiltValuesListeners.Add(value);
            }
            remove
            {
                this.tiltValuesListeners.Remove(value);
            }
        }
        #endregion

        #region Class Methods

        public override CalibrationAgeInformation GetCalibrationAgeInformation()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            CalibrationAgeInformationProxy proxy = this.electronicBubbleProxy.getCalibrationAgeInformation();
            // The last calibration arrives as seconds since 1970-01-01 00:00:00, so a value of
            // 86400 becomes 1970-01-02 00:00:00; the resulting DateTime has an unspecified Kind.
            return new CalibrationAgeInformation(
                new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(proxy.getLastCalibration()),
                proxy.getCalibrationAgeLimit());
        }

        public override TiltValues GetTiltValues()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            TiltValuesProxy proxy = this.electronicBubbleProxy.getTiltValues();
            return new TiltValues
            {
                   X = proxy.getX(),
                   Y = proxy.getY()
            };
        }

        /// <summary>
        /// The limit is passed to the proxy unchanged, with no range check at this level.
        /// </summary>
        public override void SetCalibrationAgeLimit(int calibrationAgeLimit)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.electronicBubbleProxy.setCalibrationAgeLimit(calibrationAgeLimit);
        }

        public override void StartStreamingTiltValues()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Starting is set before the proxy call so observers can see a transition in progress;
            // if the call throws, the state falls back to Stopped and the exception is rethrown
            // with its original stack trace, otherwise it ends at Started.
            this.StreamingState = StreamingState.Starting;
            try
            {
                this.electronicBubbleProxy.startStreamingTiltValues();
            }
            catch (Exception)
            {
                this.StreamingState = StreamingState.Stopped;
                throw;
            }
            this.StreamingState = StreamingState.Started;
        }

        public override void StartStreamingTiltValues(TiltRate tiltRate)
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.StreamingState = StreamingState.Starting;
            try
            {
                // The public rate is translated key to value through TiltRateMap, for example
                // TiltRate.FiveHz becomes TiltRateProxy.TiltRate_FiveHz, before the proxy is asked
                // to stream.
                this.electronicBubbleProxy.startStreamingTiltValues(MappingTable<TiltRateMap, TiltRate, TiltRateProxy>.Map.MapKeyToValue(tiltRate));
            }
            catch (Exception)
            {
                this.StreamingState = StreamingState.Stopped;
                throw;
            }
            this.StreamingState = StreamingState.Started;
        }

        public override void StopStreamingTiltValues()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // On failure the state is set back to Started whatever it was before this call, and
            // the exception is rethrown; on success it ends at Stopped.
            this.StreamingState = StreamingState.Stopping;
            try
            {
                this.electronicBubbleProxy.stopStreamingTiltValues();
            }
            catch (Exception)
            {
                this.StreamingState = StreamingState.Started;
                throw;
            }
            this.StreamingState = StreamingState.Stopped;
        }

        #endregion

        #region Helper Class (Tables)

        /// <summary>
        /// Pairs each public bubble state (key) with its proxy state (value); the constructor and
        /// the state listener use the value-to-key direction to translate proxy states into public
        /// ones.
        /// </summary>
        private class ElectronicBubbleStateMap : MappingTable<ElectronicBubbleStateMap, ElectronicBubbleState, ElectronicBubbleStateProxy>
        {
            #region Class Methods

            protected override void Fill()
            {
                // Three pairs are registered, and each maps one public state to one proxy state.
                this.Add(ElectronicBubbleState.Ok, ElectronicBubbleStateProxy.EBS_Ok);
                this.Add(ElectronicBubbleState.NeedsCalibration, ElectronicBubbleStateProxy.EBS_NeedsCalibration);
                this.Add(ElectronicBubbleState.CalibrationExpired, ElectronicBubbleStateProxy.EBS_CalibrationExpired);
            }

            #endregion

        }

        /// <summary>
        /// Pairs each public tilt rate (key) with its proxy rate (value); in this class only the
        /// key-to-value direction is used, when starting a stream at a given rate.
        /// </summary>
        private class TiltRateMap : MappingTable<TiltRateMap, TiltRate, TiltRateProxy>
        {
            #region Class Methods

            protected override void Fill()
            {
                this.Add(TiltRate.OneHz, TiltRateProxy.TiltRate_OneHz);
                this.Add(TiltRate.FiveHz, TiltRateProxy.TiltRate_FiveHz);
                this.Add(TiltRate.TenHz, TiltRateProxy.TiltRate_TenHz);
            }

            #endregion
        }

        #endregion

        #region Helper Class (EventProxies)

        /// <summary>
        /// Receives tilt updates from the proxy and, once a queue has been assigned, turns each
        /// update into a TiltValuesChangedEventArgs placed on that queue.
        /// </summary>
        private class TiltValuesListener : ITiltValuesListenerProxy, IListenerBridge<TiltValuesChangedEventArgs>
        {
            #region Properties

            /// <summary>
            /// Both properties have public setters so the holder of the IListenerBridge can fill
            /// them; while the queue is null, callbacks are dropped.
            /// </summary>
            public IEventInvokeQueue<TiltValuesChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TiltValuesChangedEventArgs> EventHandler { get; set; }

            #endregion

            #region Class Methods

            public override void onTiltValuesUpdate(TiltValuesUpdateProxy tiltValueUpdate)
            {
                // The tilt values are read from the update before the queue check, so this read
                // happens even when the update is then dropped.
                TiltValuesProxy proxy = tiltValueUpdate.getTiltValues();
                // The property is copied to a local so that the null check and the Enqueue call
                // use the same reference, even if the property is reset in between.
                IEventInvokeQueue<TiltValuesChangedEventArgs> invokeQueue = this.EventInvokeQueue;
                if (invokeQueue == null)
                {
                    return;
                }

                // Only X and Y are copied into a new TiltValues, so the queued event args do not
                // hold on to the proxy object.
                invokeQueue.Enqueue(
                    new TiltValuesChangedEventArgs(
                        new TiltValues
                        {
                            X = proxy.getX(),
                            Y = proxy.getY()
                        }));
            }

            #endregion
        }

        /// <summary>
        /// Receives bubble state updates from the proxy and queues them as
        /// ElectronicBubbleStateChangedEventArgs, translating the proxy state to the public enum.
        /// </summary>
        private class ElectronicBubbleStateListener : IElectronicBubbleStateListenerProxy, IListenerBridge<ElectronicBubbleStateChangedEventArgs>
        {
            #region Properties

            public IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<ElectronicBubbleStateChangedEventArgs> EventHandler { get; set; }

            #endregion

            #region Class Methods

            public override void onElectronicBubbleStateUpdate(
                ElectronicBubbleStateUpdateProxy electronicBubbleStateUpdate)
            {
                // Read once into a local, as in the tilt listener, so the null check and the
                // Enqueue call cannot see different references.
                IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> invokeQueue = this.EventInvokeQueue;
                if (invokeQueue == null)
                {
                    return;
                }

                // The proxy state is mapped value to key through ElectronicBubbleStateMap, for
                // example ElectronicBubbleStateProxy.EBS_NeedsCalibration becomes
                // ElectronicBubbleState.NeedsCalibration.
                invokeQueue.Enqueue(
                    new ElectronicBubbleStateChangedEventArgs(
                        MappingTable<ElectronicBubbleStateMap, ElectronicBubbleState, ElectronicBubbleStateProxy>.Map.MapValueToKey(
                            electronicBubbleStateUpdate.getElectronicBubbleState())));
            }

            #endregion
        }

        #endregion
    }
}
