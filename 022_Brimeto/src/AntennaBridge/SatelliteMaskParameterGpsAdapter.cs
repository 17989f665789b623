/*
 * Presents a satellite mask proxy as the GPS tracking flag of the driver-common mask parameter.
 * The constructor stores the proxy and reads the flag once. Setting TrackGPS updates the local
 * value and then the proxy, while UpdateFromProxy refreshes only the local value from the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    class SatelliteMaskParameterGpsAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGPS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public SatelliteMaskParameterGpsAdapter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackGPS
        {
            get
            {
                return base.TrackGPS;
            }
            set
            {
                base.TrackGPS = value;
                // The base value is assigned first, so if this proxy call throws, the local flag
                // already holds the new value.
                _satelliteMaskParameterTrackGPSProxy.setTrackGPS(value);
            }
        }

        /// <summary>
        /// Resolved from ProxyObject on every access rather than cached.
        /// </summary>
        private ISatelliteMaskParameterTrackGPSProxy _satelliteMaskParameterTrackGPSProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGPS(ProxyObject); }
        }

        public void UpdateFromProxy()
        {
            // Assigns base.TrackGPS directly so the overriding setter, which would write the value
            // back to the proxy, is bypassed.
            base.TrackGPS = _satelliteMaskParameterTrackGPSProxy.getTrackGPS();
        }
    }
}
