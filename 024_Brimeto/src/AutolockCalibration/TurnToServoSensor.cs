using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Servo;

namespace AutolockCalibration
{
    /// <summary>
    ///     Bridge between ISsiServo and ISsiServoProxy
    /// </summary>
    internal class TurnToServoSensor : SsiServoBase
    {
        private readonly SensorInterfaceProxy _proxySensor;
        private readonly ISsiServoProxy _proxyServo;
        private TurnToSettingsProxy _proxyTurnToSettings;

        /// <summary>
        ///     Contains the TurnToStateChangedListener
        /// </summary>
        private readonly ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateChangedListener> _container;

        /// <summary>
        ///     TurnToParameter which was created by the user before. This will be set in the turn to. Storage to keep the Cpp
        ///     TurnToParameter alive the whole time. Otherwise this will be destroyed when not more references exist.
        /// </summary>
        private ITurnToParameterProxy _turnToParameter;

        /// <summary>
        ///     Constructor
        /// </summary>
        public TurnToServoSensor(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The sensor is stored before the connection check, but the servo proxy and listener
            // container are only created once the sensor is connected, so a failed check leaves no
            // native listener registration behind.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The servo proxy is taken from the interface proxy rather than from the sensor, so
            // both arguments must refer to the same connected instrument.
            _proxyServo = ISsiServoProxy.getSsiServo(interfaceProxy);
            // The container receives the native add and remove methods so that it can attach a
            // bridge listener to the driver when a handler is added and detach it when the handler
            // is removed.
            _container = new ListenerBridgeContainer<TurnToStateChangedEventArgs, TurnToStateChangedListener>(proxySensor,
                _proxyServo.addTurnToStateChangedListener, _proxyServo.removeTurnToStateChangedListener);
        }

        /// <summary>
        ///     Register an event handler for TurnToStateChanged
        /// </summary>
        public override event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged
        {
            // Adding a handler does not check the connection state, unlike the other members;
            // registration goes through the container alone.
            add => _container.Add(value);

            remove => _container.Remove(value);
        }

        /// <summary>
        ///     Get the current turn to state
        /// </summary>
        public override TurnToState TurnToState =>
            MappingTable<TurnToStateMap, TurnToState, TurnToStateProxy>.Map.MapValueToKey(_proxyServo.getTurnToState());

        /// <summary>
        ///     List the supported turn to parameter types.
        /// </summary>
        /// <returns>Enumerable containing all supported turn to parameter types</returns>
        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            // Every driver call below is guarded by the same connection check, so each public
            // operation throws NotConnectedException instead of reaching the native servo while
            // disconnected.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            //Calls Cpp DP to get a vector containing the turnToParameterType
            var x = _proxyServo.listSupportedTurnToParameterTypes();
            //Call the mapping for an enumerable (cpp vector) of proxies (turnToParameterType)
            return x.Select(proxy =>
                MappingTable<ParameterTypeMap, TurnToParameterType, TurnToParameterTypeProxy>.Map.MapValueToKey(
                    proxy));
        }

        /// <summary>
        ///     List the supported turn to feature types. (Depends on the connected targeting system)
        /// </summary>
        /// <param name="turnToParameterType">Parameteter type</param>
        /// <returns>Enumerable containing all supported turn to feature types</returns>
        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(
            TurnToParameterType turnToParameterType)
        {
            // The parameter type is mapped to its proxy value before the native query, so a type
            // missing from ParameterTypeMap fails in the mapping rather than in the driver.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            //Calls Cpp DP to get a vector containing the turnToFeatureType for the given turnToParameterType
            var x = _proxyServo.listSupportedTurnToFeatureTypes(
                MappingTable<ParameterTypeMap, TurnToParameterType, TurnToParameterTypeProxy>.Map.MapKeyToValue(turnToParameterType));
            //Call the mapping for an enumerable (cpp vector) of proxies (turnToFeatureType)
            return x.Select(proxy =>
                MappingTable<FeatureTypeMap, TurnToFeatureType, TurnToFeatureTypeProxy>.Map.MapValueToKey(proxy));
        }

        /// <summary>
        ///     Create a ITurnToParameter Interface
        /// </summary>
        /// <param name="turnToParameterType">Parameteter type</param>
        /// <returns>The ITurnToParameter Interface sub class connected with the parameter type</returns>
        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            // The native parameter is created before the switch, so an unknown type still creates
            // a proxy object before ArgumentOutOfRangeException is thrown.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            //Create the turn to parameter proxy
            var turnToParameter = _proxyServo.createTurnToParameter(
                MappingTable<ParameterTypeMap, TurnToParameterType, TurnToParameterTypeProxy>.Map.MapKeyToValue(
                    turnToParameterType));
            //Create and return the according interface sub class
            switch (turnToParameterType)
            {
                // Each adapter wraps the same native parameter; values set on the adapter are the
                // ones the driver reads in TurnTo.
                case TurnToParameterType.Angle:
                    return new TurnToParameterAngleAdapter(turnToParameter);
                case TurnToParameterType.HorizontalAngle:
                    return new TurnToParameterHorizontalAngleAdapter(turnToParameter);
                case TurnToParameterType.VerticalAngle:
                    return new TurnToParameterVerticalAngleAdapter(turnToParameter);
                default:
                    throw new ArgumentOutOfRangeException(nameof(turnToParameterType));
            }
        }

        /// <summary>
        ///     Create a ITurnToFeature Interface
        /// </summary>
        /// <param name="turnToFeatureType">Feature type</param>
        /// <returns>The ITurnToFeature Interface sub class connected with the feature type</returns>
        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            //Create the turn to feature proxy
            var feature =
                _proxyServo.createTurnToFeature(
                    MappingTable<FeatureTypeMap, TurnToFeatureType, TurnToFeatureTypeProxy>.Map.MapKeyToValue(turnToFeatureType));
            //Create and return the according interface sub class
            switch (turnToFeatureType)
            {
                // The adapters read their starting values from the native feature in their
                // constructors, so a new feature reflects the driver's defaults.
                case TurnToFeatureType.Speed:
                    return new SpeedTurnToFeature(feature);
                case TurnToFeatureType.DualSpeed:
                    return new DualSpeedTurnToFeature(feature);
                case TurnToFeatureType.ServoFocus:
                    return new ServoFocusTurnToFeature(feature);
                default:
                    throw new ArgumentOutOfRangeException(nameof(turnToFeatureType));
            }
        }

        /// <summary>
        ///     Turn to a parameter for a targeting system.
        /// </summary>
        /// <param name="parameter">Parameter to turn to</param>
        public override void TurnTo(ITurnToParameter parameter)
        {
            // Only parameters created by CreateTurnToParameter carry the proxy holder interface;
            // user-implemented subclasses are rejected here with ArgumentException.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            //Check if the submitted ITurnToParameter contains the wrapper holder interface (this is the case for every submitted parameter sub class)
            var x = parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            if (x == null)
                throw new ArgumentException("Unknown TurnToParmeter Subclass", nameof(parameter));
            // The proxy is kept in a field so the native parameter stays referenced for the whole
            // turn instead of only for the duration of this call.
            _turnToParameter = x.ProxyObject;
            _proxyServo.turnTo(_turnToParameter);
        }

        /// <summary>
        ///     Turn to with TurnToSettings
        /// </summary>
        /// <param name="turnToSettings">TurnToSettings</param>
        public override void TurnTo(TurnToSettings turnToSettings)
        {
            // This overload follows the same order: connection check, then type checks, then
            // building the native settings.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            //Check if the submitted ITurnToParameter contains the wrapper holder interface (this is the case for every submitted parameter sub class)
            var x = turnToSettings.Parameter as IProxyObjectHolder<ITurnToParameterProxy>;
            // The parameter is validated before any feature, so an unknown parameter is reported
            // even when the feature list is empty.
            if (x == null)
                throw new ArgumentException("Unknown TurnToParmeter Subclass", nameof(turnToSettings));

            //Create a vector to hold all submitted features
            var featureVector = new TurnToFeatureVector();
            //Fill the feature vector with all submitted features
            foreach (var feature in turnToSettings.Features)
            {
                //Check the types
                var y = feature as IProxyObjectHolder<ITurnToFeatureProxy>;
                // One unknown feature aborts the whole call before anything is sent to the driver,
                // so no partial feature set is ever submitted.
                if (y == null)
                    throw new ArgumentException("Unknown TurnToFeature Subclass", nameof(turnToSettings));
                // Features are added in the order given in turnToSettings.Features.
                featureVector.Add(y.ProxyObject);
            }

            // The settings proxy is stored in a field for the same lifetime reason as
            // _turnToParameter, keeping the parameter and features alive while the turn runs.
            _proxyTurnToSettings = new TurnToSettingsProxy(x.ProxyObject, featureVector);
            _proxyServo.turnTo(_proxyTurnToSettings);
        }

        /// <summary>
        ///     Cancel a running turn to. If no turn to is running this mehod has no effect.
        /// </summary>
        public override void CancelTurnTo()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Cancellation is passed to the driver without checking TurnToState; the driver
            // decides what to do when nothing is turning.
            _proxyServo.cancelTurnTo();
        }

        /// <summary>
        ///     Contains a mapping between Ssi.TurnToParameterType and ssi_core TurnToParameterTypeProxy value
        /// </summary>
        private class ParameterTypeMap : MappingTable<ParameterTypeMap, TurnToParameterType, TurnToParameterTypeProxy>
        {
            /// <summary>
            ///     Mappings from interface value to cpp DP proxy
            /// </summary>
            protected override void Fill()
            {
                // Each type needs one entry here in both directions; a type added to the enums but
                // not here fails every mapping call that uses it.
                Add(TurnToParameterType.Angle, TurnToParameterTypeProxy.TTPT_Angle);
                Add(TurnToParameterType.HorizontalAngle, TurnToParameterTypeProxy.TTPT_HorizontalAngle);
                Add(TurnToParameterType.VerticalAngle, TurnToParameterTypeProxy.TTPT_VerticalAngle);
            }
        }

        /// <summary>
        ///     Contains a mapping between Ssi.TurnToFeatureType and ssi_core TurnToFeatureTypeProxy value
        /// </summary>
        private class FeatureTypeMap : MappingTable<FeatureTypeMap, TurnToFeatureType, TurnToFeatureTypeProxy>
        {
            /// <summary>
            ///     Mappings from interface value to cpp DP proxy
            /// </summary>
            protected override void Fill()
            {
                // Entry order does not matter; only one entry per feature type is needed.
                Add(TurnToFeatureType.DualSpeed, TurnToFeatureTypeProxy.TTFT_DualSpeed);
                Add(TurnToFeatureType.ServoFocus, TurnToFeatureTypeProxy.TTFT_ServoFocus);
                Add(TurnToFeatureType.Speed, TurnToFeatureTypeProxy.TTFT_Speed);
            }
        }

        /// <summary>
        ///     Contains a mapping between Ssi.TurnToState and ssi_core TurnToStateProxy value
        /// </summary>
        private class TurnToStateMap : MappingTable<TurnToStateMap, TurnToState, TurnToStateProxy>
        {
            /// <summary>
            ///     Mappings from interface value to cpp DP proxy
            /// </summary>
            protected override void Fill()
            {
                // Only two states are mapped, so any other native state value cannot be converted
                // by the TurnToState property or the listener.
                Add(TurnToState.NotTurning, TurnToStateProxy.TTS_NotTurning);
                Add(TurnToState.Turning, TurnToStateProxy.TTS_Turning);
            }
        }

        /// <summary>
        ///     Bridge Class between ISsiServoProxy.TurnToStateChangedListener and IEventInvokeQueue
        /// </summary>
        private class TurnToStateChangedListener : ITurnToStateChangedListenerProxy, IListenerBridge<TurnToStateChangedEventArgs>
        {
            /// <summary>
            ///     Event invoke queue
            /// </summary>
            public IEventInvokeQueue<TurnToStateChangedEventArgs> EventInvokeQueue { get; set; }

            /// <summary>
            ///     Event handler
            /// </summary>
            public EventHandler<TurnToStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            ///     Pseudorealization of the proxied virtual function from ListenerProxyBase
            /// </summary>
            /// <param name="turnToStateChangedEvent"></param>
            public override void turnToStateChanged(
                TurnToStateChangedEventProxy turnToStateChangedEvent)
            {
                // The queue is copied to a local so a concurrent reset to null between the check
                // and the Enqueue cannot cause a null dereference.
                var local = EventInvokeQueue;
                if (local == null)
                    return;
                // The native state is converted to managed event arguments on the driver's
                // callback thread; handlers are run later by the queue, not here.
                var intfaArgs =
                    new TurnToStateChangedEventArgs(MappingTable<TurnToStateMap, TurnToState, TurnToStateProxy>.Map
                        .MapValueToKey(turnToStateChangedEvent.getTurnToState()));
                local.Enqueue(intfaArgs);
            }
        }
    }
}
