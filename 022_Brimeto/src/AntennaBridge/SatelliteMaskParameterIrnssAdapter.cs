/*
 * Exposes the IRNSS tracking flag of a satellite mask proxy through the driver-common mask
 * parameter type. The flag is read from the proxy on construction and by UpdateFromProxy.
 * Assigning TrackIRNSS stores the value locally and then forwards it to the proxy's IRNSS
 * sub-object.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    class SatelliteMaskParameterIrnssAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackIRNSS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;

        public SatelliteMaskParameterIrnssAdapter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackIRNSS
        {
            get
            {
                return base.TrackIRNSS;
            }
            set
            {
                base.TrackIRNSS = value;
                // Runs after the local assignment, so a failing proxy call leaves the two values
                // out of step.
                _satelliteMaskParameterTrackIRNSSProxy.setTrackIRNSS(value);
            }
        }

        /// <summary>
        /// Looked up from ProxyObject on each use; nothing is cached.
        /// </summary>
        private ISatelliteMaskParameterTrackIRNSSProxy _satelliteMaskParameterTrackIRNSSProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackIRNSS(ProxyObject); }
        }

        public void UpdateFromProxy()
        {
            // Goes through base.TrackIRNSS so that refreshing from the proxy does not trigger a
            // write back to it.
            base.TrackIRNSS = _satelliteMaskParameterTrackIRNSSProxy.getTrackIRNSS();
        }
    }
}
