/*
 * Byte function ids to open (0x01) and close (0x02) serial communication.
 */
namespace Brimeto.Core.Serial
{
  internal enum FunctionId : byte
  {
    Open                        = 0x01,
    Close                       = 0x02
  }
}
