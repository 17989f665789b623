/*
 * Adapts the driver's track light proxy to the SsiTrackLightBase API and translates states between
 * TrackLightState and TrackLightStateProxy through a two-entry mapping table. The constructor and
 * every public member first require the owning SensorInterfaceProxy to be connected, otherwise
 * they throw NotConnectedException. Setting a state is checked against the device's supported
 * states before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace AutolockCalibration
{
    internal class TrackLight2 : SsiTrackLightBase
    {
        /// <summary>
        /// Pairs TrackLightState.On with TLS_On and Off with TLS_Off. These are the only two
        /// entries, and both directions of conversion use them.
        /// </summary>
        private class TrackLightStateMap :
            MappingTable<TrackLightStateMap, TrackLightState, TrackLightStateProxy>
        {
            protected override void Fill()
            {
                base.Add(TrackLightState.On, TrackLightStateProxy.TLS_On);
                base.Add(TrackLightState.Off, TrackLightStateProxy.TLS_Off);
            }
        }

        private readonly SensorInterfaceProxy _proxySensor;
        private readonly ISsiTrackLightProxy _ssiTrackLightProxy;

        /// <summary>
        /// The connection is checked before the proxy is obtained from interfaceProxy, so a
        /// disconnected sensor never gets a track light adapter.
        /// </summary>
        public TrackLight2(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _ssiTrackLightProxy = ISsiTrackLightProxy.getSsiTrackLight(interfaceProxy);
        }

        public override IEnumerable<TrackLightState> ListSupportedTrackLightStates()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The connection check and the listSupportedTrackLightStates() call run immediately.
            // Select is lazy, though, so each value is mapped to a TrackLightState only when the
            // caller enumerates the result.
            return _ssiTrackLightProxy.listSupportedTrackLightStates().Select(supportedTrackLight => TrackLightStateMap.Map.MapValueToKey(supportedTrackLight));
        }

        public override TrackLightState GetTrackLightState()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return TrackLightStateMap.Map.MapValueToKey(_ssiTrackLightProxy.getTrackLightState());
        }

        public override void SetTrackLightState(TrackLightState state)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // The requested state is converted to its proxy value once and kept for the set call.
            // The support check below converts it again on its own.
            TrackLightStateProxy trackLightState = TrackLightStateMap.Map.MapKeyToValue(state);
            // An unsupported state is rejected with ArgumentException naming the state parameter,
            // and in that case setTrackLightState is never called.
            if (!_ssiTrackLightProxy.isTrackLightStateSupported(TrackLightStateMap.Map.MapKeyToValue(state)))
                throw new ArgumentException("Given tracklight state is not supported", "state");
            _ssiTrackLightProxy.setTrackLightState(trackLightState);
        }
    }
}
