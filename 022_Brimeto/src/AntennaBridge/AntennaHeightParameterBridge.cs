/*
 * Presents the antenna-height log parameter as a managed LogAntennaHeightParameter whose value
 * comes from a native ILogParameterProxy. The constructor stores the proxy and at once calls
 * UpdateFromProxy. That method fetches the antenna-height view of the proxy and reads its height
 * configuration. It then stores a new managed AntennaHeightConfiguration in the base class, with
 * the measurement method mapped back from the proxy enum. A nested configuration type keeps its
 * own AntennaHeightConfigurationProxy in step with every property set.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace AntennaBridge
{
    /// <summary>
    /// Antenna height log parameter backed by a native parameter proxy; it reads the proxy at
    /// construction and again whenever UpdateFromProxy is called.
    /// </summary>
    internal class AntennaHeightParameterBridge : LogAntennaHeightParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Constructors

        public AntennaHeightParameterBridge(ILogParameterProxy proxyObject)
        {
            // ProxyObject must be set before UpdateFromProxy runs, because UpdateFromProxy reaches
            // the native parameter through it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        #endregion

        #region Public members

        public override AntennaHeightConfiguration HeightConfiguration
        {
            // Only a getter is overridden, so this returns whatever UpdateFromProxy last stored in
            // the base class.
            get { return base.HeightConfiguration; }
        }
        

        private class AntennaHeightConfigurationBridge : AntennaHeightConfiguration, IProxyObjectHolder<AntennaHeightConfigurationProxy>
        {
            public AntennaHeightConfigurationBridge(AntennaHeightConfiguration antennaHeight):base(antennaHeight.AntennaHeight, antennaHeight.MeasurementMethod)
            {
                // Builds a fresh proxy from the given configuration's height and from its method
                // translated with MapKeyToValue. Later setters update both this object and that
                // proxy.
                ProxyObject = new AntennaHeightConfigurationProxy(antennaHeight.AntennaHeight,
                    MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.
                        Map.MapKeyToValue(antennaHeight.MeasurementMethod));
            }

            public override double AntennaHeight
            {
                get { return base.AntennaHeight; }
                set
                {
                    base.AntennaHeight = value;
                    ProxyObject.setAntennaHeight(value);
                }
            }

            public override MeasurementMethod MeasurementMethod
            {
                get { return base.MeasurementMethod; }
                set
                {
                    base.MeasurementMethod = value;
                    ProxyObject.setMeasurementMethod(MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.
                        Map.MapKeyToValue(value));
                }
            }

            public AntennaHeightConfigurationProxy ProxyObject { get; private set; }

            public void UpdateFromProxy()
            {
                // Writes the base properties directly, so the overridden setters, which push
                // values to the proxy, are not triggered while reading from it.
                base.AntennaHeight = ProxyObject.getAntennaHeight();
                base.MeasurementMethod = MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.
                        Map.MapValueToKey(ProxyObject.getMeasurementMethod());
            }
        }
        /// <summary>
        /// Fetched anew from ProxyObject on each access rather than held in a field.
        /// </summary>
        private ILogAntennaHeightParameterProxy LogAntennaHeightParameterProxy { get { return  ILogParameterProxy.getLogAntennaHeightParameter(ProxyObject); } }
        #endregion
        #region IProxyObjectHolder<ILogParameterProxy> Members

        public ILogParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            AntennaHeightConfigurationProxy proxyHeight = LogAntennaHeightParameterProxy.getHeightConfiguration();
            base.HeightConfiguration = new AntennaHeightConfiguration(proxyHeight.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(proxyHeight.getMeasurementMethod()));
        }

        #endregion
    }
}
