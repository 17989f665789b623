/*
 * Byte event ids 0x01 and 0x02 for the command manager's completion events.
 */
namespace Brimeto.Core.CmdMgr
{
  internal enum EventId : byte
  {
    CommandCompleted                = 0x02,
    IssueComplete                   = 0x01
  }
}
