/*
 * Byte function id 0x01 for the prepare request, the only one defined.
 */
namespace Brimeto.Core.InstrumentConnect
{
  internal enum FunctionId : byte
  {
    Prepare = 0x01,
  }
}
