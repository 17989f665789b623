/*
 * Wraps a total-station target proxy for a green high-power laser and exposes its mode, distance
 * and state as properties. Each access fetches the laser-specific proxy view from ProxyObject
 * through ITargetProxy.getGreenHighPowerLaserTarget and reads or writes it directly, so no value
 * is cached here. Enum values cross between the interface types and the proxy types through the
 * two nested mapping tables.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace AutolockCalibration
{
    internal class GreenHighPowerLaserTarget : TargetBase, IGreenHighPowerLaserTarget
    {
        protected internal GreenHighPowerLaserTarget(ITargetProxy proxyObject,
            TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public GreenHighPowerLaserMode LaserMode
        {
            get
            {
                // Reads the proxy's current mode and turns it back into the interface enum through
                // LaserModeMap.
                return LaserModeMap.Map.MapValueToKey(ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject)
                    .getLaserMode());
            }
            set
            {
                ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject)
                    .setLaserMode(LaserModeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Distance is a plain double passed through unchanged in both directions, and no range
        /// check happens here.
        /// </summary>
        public double Distance
        {
            get { return ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).getDistance(); }
            set { ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject).setDistance(value); }
        }

        public GreenHighPowerLaserState State
        {
            get
            {
                return LaserStateMap.Map.MapValueToKey(ITargetProxy.getGreenHighPowerLaserTarget(ProxyObject)
                    .getState());
            }
            private set { }
        }

        private class LaserModeMap : MappingTable<LaserModeMap,
            GreenHighPowerLaserMode, GreenHighPowerLaserModeProxy>
        {
        }

        private class LaserStateMap : MappingTable<LaserStateMap,
            GreenHighPowerLaserState, GreenHighPowerLaserStateProxy>
        {
            /// <summary>
            /// Pairs each interface state with its proxy counterpart, so a read of State can
            /// translate the four states listed, Ok through Service.
            /// </summary>
            protected override void Fill()
            {
                Add(GreenHighPowerLaserState.Ok, GreenHighPowerLaserStateProxy.GPLS_Ok);
                Add(GreenHighPowerLaserState.Overheat, GreenHighPowerLaserStateProxy.GPLS_Overheat);
                Add(GreenHighPowerLaserState.OverheatShutdown, GreenHighPowerLaserStateProxy.GPLS_OverheatShutdown);
                Add(GreenHighPowerLaserState.Service, GreenHighPowerLaserStateProxy.GPLS_Service);
            }
        }
    }
}
