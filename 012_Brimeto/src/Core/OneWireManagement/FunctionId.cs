/*
 * Byte function ids to clear (0x01) or read (0x02) the one-wire cache.
 */
namespace Brimeto.Core.OneWireManagement
{
  internal enum FunctionId : byte
  {
    ClearOneWireCache = 0x01,
    ReadOneWireCache  = 0x02,
  }
}
