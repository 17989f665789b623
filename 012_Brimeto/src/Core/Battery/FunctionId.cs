/*
 * Byte function id for the battery status request, the only one defined.
 */
namespace Brimeto.Core.Battery
{
  internal enum FunctionId : byte
  {
    BatteryStatus        = 0x01,
  }
}
