using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed GLONASS tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackGlonassParameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGlonass, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackGlonassParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackGlonass
        {
            get
            {
                return base.TrackGlonass;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackGLONASS throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackGlonass = value;
                _satelliteMaskParameterTrackGLONASSProxy.setTrackGLONASS(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackGLONASSProxy _satelliteMaskParameterTrackGLONASSProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGLONASS(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackGlonass = _satelliteMaskParameterTrackGLONASSProxy.getTrackGLONASS();
        }
    }
}
