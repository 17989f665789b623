/*
 * Presents a native external antenna, reached through an IAntennaProxy, as the managed
 * AntennaExternal type. The constructor stores the proxy and loads ID, serial number and height
 * configuration into the base class straight away. Each overridden getter reloads all three values
 * from the native side before returning, so reads reflect the receiver rather than a cache. Each
 * setter updates the base value first and then writes the same value to the native antenna.
 * Measurement methods are translated in both directions through MeasurementMethodMap.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Windows;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace AntennaBridge
{
    /// <summary>
    /// External antenna class
    /// </summary>
    internal class ProxyAntennaExternal : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna.AntennaExternal, IProxyObjectHolder<IAntennaProxy>
    {
        /// <summary>
        /// Backing field for ProxyObject; it is assigned only in the constructor, through the
        /// private setter.
        /// </summary>
        IAntennaProxy _antennaProxy;

        /// <summary>
        /// External antenna default constructor
        /// </summary>
        /// <param name="proxyObject"></param>
        public ProxyAntennaExternal(IAntennaProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // Must come after the assignment above, because UpdateFromProxy reads every value
            // through ProxyObject; it primes the base values so they are filled before any getter
            // runs.
            UpdateFromProxy();
        }

        public IAntennaProxy ProxyObject
        {
            get
            {
                return _antennaProxy;
            }
            private set
            {
                _antennaProxy = value;
            }
        }

        /// <summary>
        /// Reloads ID, serial number and height configuration from the native antenna through the
        /// base setters, so nothing is written back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.ID = ProxyObject.getID();
            base.SerialNumber = ProxyObject.getSerialNumber();
            var resultObject = ProxyObject.getAntennaHeightConfiguration();
            // The proxy returns the measurement method in its own form, and MapValueToKey turns it
            // back into the managed MeasurementMethod before the configuration is built.
            base.HeightConfiguration = new AntennaHeightConfiguration(resultObject.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(resultObject.getMeasurementMethod()));
        }


        public override int ID
        {
            get
            {
                // Reloads ID, serial number and height together, so reading just one of these
                // properties still makes all the native calls in UpdateFromProxy.
                UpdateFromProxy();
                return base.ID;
            }
            set
            {
                base.ID = value;
                // ID and serial number are written through the external-antenna view obtained from
                // the proxy, whereas the height configuration below goes straight to ProxyObject.
                IAntennaExternalProxy.getAntennaExternal(ProxyObject).setID(value);
            }
        }

        public override string SerialNumber
        {
            get
            {
                UpdateFromProxy();
                return base.SerialNumber;
            }
            set
            {
                base.SerialNumber = value;
                IAntennaExternalProxy.getAntennaExternal(ProxyObject).setSerialNumber(value);
            }
        }

        /// <summary>
        /// Overriding the list supported measurement methods
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            // Iterator method: the native list is fetched only when enumeration starts, and
            // fetched again on every new enumeration.
            foreach (var measurementMethodProxy in ProxyObject.listSupportedMeasurementMethods())
            {
                yield return MeasurementMethodMap.Map.MapValueToKey(measurementMethodProxy);
            }
        }

        /// <summary>
        /// Overriding the property of antenna height configuration
        /// </summary>
        public override AntennaHeightConfiguration HeightConfiguration
        {
            get
            {
                UpdateFromProxy();
                return base.HeightConfiguration;
            }
            set
            {
                base.HeightConfiguration = value;
                // MapKeyToValue is the reverse of the mapping used in UpdateFromProxy and converts
                // the managed method into the proxy's value.
                ProxyObject.setAntennaHeightConfiguration(
                    new AntennaHeightConfigurationProxy(value.AntennaHeight, MeasurementMethodMap.Map.MapKeyToValue(value.MeasurementMethod)));
            }
        }
    }
}
