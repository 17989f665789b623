using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed QZSS tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackQzssParameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackQZSS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackQzssParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackQZSS
        {
            get
            {
                return base.TrackQZSS;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackQZSS throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackQZSS = value;
                _satelliteMaskParameterTrackQZSSProxy.setTrackQZSS(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackQZSSProxy _satelliteMaskParameterTrackQZSSProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackQZSS(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackQZSS = _satelliteMaskParameterTrackQZSSProxy.getTrackQZSS();
        }
    }
}
