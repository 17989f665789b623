/*
 * Byte function ids to open, close and query commands, numbered 1 to 3.
 */
namespace Brimeto.Core.CmdMgr
{
  internal enum FunctionId : byte
  {
    OpenCommand                     = 0x01,
    CloseCommand                    = 0x02,
    QueryCommand                    = 0x03
  }
}
