using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed L5 tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackL5Parameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackL5, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackL5Parameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackL5
        {
            get
            {
                return base.TrackL5;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackL5 throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackL5 = value;
                _satelliteMaskParameterTrackL5Proxy.setTrackL5(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackL5Proxy _satelliteMaskParameterTrackL5Proxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL5(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackL5 = _satelliteMaskParameterTrackL5Proxy.getTrackL5();
        }
    }
}
