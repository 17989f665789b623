using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed Galileo tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackGalileoParameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGalileo, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackGalileoParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackGalileo
        {
            get
            {
                return base.TrackGalileo;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackGalileo throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackGalileo = value;
                _satelliteMaskParameterTrackGalileoProxy.setTrackGalileo(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackGalileoProxy _satelliteMaskParameterTrackGalileoProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGalileo(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackGalileo = _satelliteMaskParameterTrackGalileoProxy.getTrackGalileo();
        }
    }
}
