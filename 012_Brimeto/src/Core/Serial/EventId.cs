/*
 * Byte serial data event ids: 0x65 for incoming data and 0x66 for outgoing data.
 */
namespace Brimeto.Core.Serial
{
  internal enum EventId : byte
  {
    DataIn  = 0x65,
    DataOut = 0x66
  }
}
