/*
 * Adapts the minimum-elevation part of a satellite mask proxy to the driver-common MinElevation
 * parameter. The allowed minimum and maximum are read from the proxy once and passed to the base
 * constructor. After that, the current value is pulled in by UpdateFromProxy. Setting MinElevation
 * writes it locally and then to the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    class SatelliteMaskParameterMinElevationAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterMinElevation, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;

        /// <summary>
        /// Static and parameterised because the base constructor call runs before ProxyObject is
        /// assigned, so it cannot use the instance property.
        /// </summary>
        private static ISatelliteMaskParameterMinElevationProxy getMinElevationProxy(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            return ISatelliteMaskParameterProxy.getSatelliteMaskParameterMinElevation(satelliteMaskParameterProxy);
        }
         
        /// <summary>
        /// The helper is called twice, once for the minimum and once for the maximum. Both bounds
        /// are fixed at construction and are not refreshed by UpdateFromProxy.
        /// </summary>
        public SatelliteMaskParameterMinElevationAdapter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
            : base(
                getMinElevationProxy(satelliteMaskParameterProxy).getMinElevationMinimum(),
                getMinElevationProxy(satelliteMaskParameterProxy).getMinElevationMaximum())
        {
            ProxyObject = satelliteMaskParameterProxy;

            UpdateFromProxy();
        }

        public override double MinElevation
        {
            get
            {
                return base.MinElevation;
            }
            set
            {
                base.MinElevation = value;
                // Forwarded only after the base setter has accepted the value, so whatever the
                // base does with an out-of-range value happens before the proxy sees it.
                getMinElevationProxy(ProxyObject).setMinElevation(value);
            }
        }

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public void UpdateFromProxy()
        {
            // Uses the base setter so a refresh does not echo the value back to the proxy.
            base.MinElevation = getMinElevationProxy(ProxyObject).getMinElevation();
        }
    }
}
