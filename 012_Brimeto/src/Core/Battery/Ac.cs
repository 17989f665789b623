/*
 * Power source states stored as uint codes; 0xFF marks an unknown state.
 */
namespace Brimeto.Core.Battery
{
  internal enum Ac : uint
  {
    Offline        = 0x00,
    Online         = 0x01,
    BackupPower    = 0x02,
    UnknownAcPower = 0xFF
  }
}
