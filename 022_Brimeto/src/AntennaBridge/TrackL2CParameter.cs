using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed L2C tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackL2CParameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackL2C, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackL2CParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackL2C
        {
            get
            {
                return base.TrackL2C;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackL2C throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackL2C = value;
                _satelliteMaskParameterTrackL2CProxy.setTrackL2C(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackL2CProxy _satelliteMaskParameterTrackL2CProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL2C(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackL2C = _satelliteMaskParameterTrackL2CProxy.getTrackL2C();
        }
    }
}
