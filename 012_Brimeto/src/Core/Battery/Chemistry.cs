/*
 * Battery chemistry codes as uint, numbered from 0x01, with 0xFF reserved for an unknown
 * chemistry.
 */
namespace Brimeto.Core.Battery
{
  internal enum Chemistry : uint
  {
    Alkaline             = 0x01,
    Nicd                 = 0x02,
    Nimh                 = 0x03,
    Lion                 = 0x04,
    Lipoly               = 0x05,
    Zincair              = 0x06,

    UnknownBatteryChemistry   = 0xFF,
  }
}
