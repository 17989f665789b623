/*
 * Byte access levels from 0 (Locked) to 100 (Admin), with gaps between the values.
 */
namespace Brimeto.Core.CommonTypes
{
  internal enum InstrumentAccessLevel : byte
  {
    Locked  = 0,
    User    = 1,
    Trace   = 20,
    Service = 50,
    Device  = 80,
    Admin   = 100,
  }
}
