/*
 * Maps the SBAS tracking flag of a satellite mask proxy onto the driver-common mask parameter. The
 * value is loaded from the proxy when the adapter is built and again on UpdateFromProxy. Writing
 * TrackSBAS updates the local copy and then pushes the value to the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    class SatelliteMaskParameterSbasAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackSBAS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;

        public SatelliteMaskParameterSbasAdapter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackSBAS
        {
            get
            {
                return base.TrackSBAS;
            }
            set
            {
                base.TrackSBAS = value;
                // Called after the local assignment; if it throws, the local flag already holds
                // the new value.
                _satelliteMaskParameterTrackSBASProxy.setTrackSBAS(value);
            }
        }

        /// <summary>
        /// Fetched from ProxyObject on every access instead of being stored.
        /// </summary>
        private ISatelliteMaskParameterTrackSBASProxy _satelliteMaskParameterTrackSBASProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackSBAS(ProxyObject); }
        }

        public void UpdateFromProxy()
        {
            // Bypasses the override so loading from the proxy does not send the value back.
            base.TrackSBAS = _satelliteMaskParameterTrackSBASProxy.getTrackSBAS();
        }
    }
}
