/*
 * Byte timeout reasons; 0 means none and 1 is the only defined reason.
 */
namespace Brimeto.Core.Error
{
  internal enum TimeoutCode : byte
  {
    None = 0x00,
    PositioningAccuracyNotReached = 0x01,
  }
}
