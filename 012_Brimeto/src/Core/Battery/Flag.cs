/*
 * Battery and system power status bits that combine as flags in one uint.
 */
using System;

namespace Brimeto.Core.Battery
{
  [Flags]
  internal enum Flag : uint
  {
    High                = 0x00000001,    // 0000.0001
    Low                 = 0x00000002,    // 0000.0010
    Critical            = 0x00000004,    // 0000.0100
    Charging            = 0x00000008,    // 0000.1000
    NoBattery           = 0x00000080,    // 1000.0000
    /// <summary>
    /// This value sets all eight low bits, so it also contains High, Low, Critical, Charging and
    /// NoBattery: a HasFlag test for any of them is true on 0xFF.
    /// </summary>
    UnknownBatteryFlag  = 0x000000FF,    // 1111.1111

    SystemHeatWarm      = 0x00001000,    // 0001.0000 0000.0000
    SystemHeatCritical  = 0x00002000,    // 0010.0000 0000.0000
    ButtonPowerOff      = 0x00010000,    // 0001.0000 0000.0000 0000.0000
    SoftwarePowerOff    = 0x00020000,    // 0010.0000 0000.0000 0000.0000
  }
}
