/*
 * Wraps a satellite proxy as the driver-common Satellite type by copying every proxy reading into
 * the base properties, once in the constructor and again on each UpdateFromProxy call. Azimuth and
 * elevation arrive in degrees and are stored in radians, and the satellite type goes through a
 * mapping table.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    class SatelliteAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites.Satellite, IProxyObjectHolder<ISatelliteProxy>
    {
        private ISatelliteProxy _proxyObject;

        /// <summary>
        /// Pairs SatelliteType keys with SatelliteTypeProxy values; UpdateFromProxy uses
        /// MapValueToKey to turn the proxy's value back into a key.
        /// </summary>
        internal class SatelliteTypeMapping : MappingTable<SatelliteTypeMapping, Brimeto.Ssi.Interfaces.Gnss.Satellites.SatelliteType, SatelliteTypeProxy> { }

        public SatelliteAdapter(ISatelliteProxy proxyObject)
        {
            ProxyObject = proxyObject;

            UpdateFromProxy();
        }

        public ISatelliteProxy ProxyObject
        {
            get { return _proxyObject; }
            private set { _proxyObject = value; }
        }

        public void UpdateFromProxy()
        {
            // Degrees to radians: an azimuth of 90 gives 90 / 180 * π ≈ 1.5708. The d literal
            // keeps the division in floating point.
            Azimuth = ProxyObject.getAzimuth() / 180d * System.Math.PI;
            SNR2C = ProxyObject.getSNR2C();
            SatelliteType = SatelliteTypeMapping.Map.MapValueToKey(ProxyObject.getSatelliteType());
            SNR1 = ProxyObject.getSNR1();
            SNR5 = ProxyObject.getSNR5();
            Elevation = ProxyObject.getElevation() / 180d * System.Math.PI;
            Used = ProxyObject.getUsed();
            SatelliteTypeChar = ProxyObject.getSatelliteTypeChar();
            SNR2 = ProxyObject.getSNR2();
            Number = ProxyObject.getNumber();
            Enabled = ProxyObject.getEnabled();
        }
    }
}
