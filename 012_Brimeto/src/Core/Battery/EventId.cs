/*
 * Battery event ids sent as a byte; only the power change event is defined.
 */
namespace Brimeto.Core.Battery
{
  internal enum EventId : byte
  {
    PowerChanged = 0x01,
  };
}
