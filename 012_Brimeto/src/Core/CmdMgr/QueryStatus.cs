/*
 * Command query states as uint codes 0 to 4, where 0 means none.
 */
namespace Brimeto.Core.CmdMgr
{
  internal enum QueryStatus : uint
  {
    None = 0x00000000,
    Completed = 0x00000001,
    InProgress = 0x00000002,
    Closed = 0x00000003,
    Failed = 0x00000004,
  }
}
