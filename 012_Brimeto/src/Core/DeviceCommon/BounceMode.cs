/*
 * Uint bounce modes: single (1) or continuous (2).
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum BounceMode : uint
  {
    Single     = 0x00000001,
    Continuous = 0x00000002,
  }
}
