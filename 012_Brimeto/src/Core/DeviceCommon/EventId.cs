/*
 * Byte event ids; StopCommandEvent shares the value 0xD8 with the StopCommand function id.
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum EventId : byte
  {
    BounceExpired    = 0x01,
    ServiceLogEntry  = 0x02,

    StreamWithData  = 0xCB,
    StopCommandEvent = 0xD8,
  }
}
