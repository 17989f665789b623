using Brimeto.Core.Battery;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.Driver.XNPCommon.Implementation
{
    internal sealed partial class SsiPower
    {
        /// <summary>
        /// High and Charging count as Ok; NoBattery, UnknownBatteryFlag and any unlisted value give
        /// Unknown.
        /// </summary>
        private static BatteryState GetBatteryState(Flag flag)
        {
            switch (flag)
            {
                case Flag.High:
                case Flag.Charging:
                    return BatteryState.Ok;
                case Flag.Low:
                    return BatteryState.Low;
                case Flag.Critical:
                    return BatteryState.Critical;
            }
            return BatteryState.Unknown;
        }
    }
}
