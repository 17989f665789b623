using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed BeiDou tracking flag that writes every change straight through to the driver mask
    /// parameter.
    /// </summary>
    class TrackBeiDouParameter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackBeiDou, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;
         
        public TrackBeiDouParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public override bool TrackBeiDou
        {
            get
            {
                return base.TrackBeiDou;
            }
            set
            {
                // The local value is updated before the driver call, so if setTrackBeiDou throws, the
                // two already disagree until UpdateFromProxy runs.
                base.TrackBeiDou = value;
                _satelliteMaskParameterTrackBeiDouProxy.setTrackBeiDou(value);
            }
        }

        /// <summary>
        /// Asks the driver for the typed view on every access instead of caching it.
        /// </summary>
        private ISatelliteMaskParameterTrackBeiDouProxy _satelliteMaskParameterTrackBeiDouProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackBeiDou(ProxyObject); }
        }

        /// <summary>
        /// Overwrites the local value with the driver's value, bypassing the overriding setter so
        /// nothing is written back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.TrackBeiDou = _satelliteMaskParameterTrackBeiDouProxy.getTrackBeiDou();
        }
    }
}
