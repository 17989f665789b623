/*
 * Byte event id 0x01, raised when a prepare request completes.
 */
namespace Brimeto.Core.InstrumentConnect
{
  internal enum EventId : byte
  {
    PrepareComplete = 0x01,
  }
}
