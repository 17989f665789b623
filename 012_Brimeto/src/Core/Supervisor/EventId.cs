/*
 * Byte supervisor event ids, numbered consecutively from 0x01 (Trace) to 0x07 (DeviceStateChange).
 */
namespace Brimeto.Core.Supervisor
{
  internal enum EventId : byte
  {
    Trace                    = 0x01,
    Log                      = 0x02,
    Network                  = 0x03,
    Server                   = 0x04,
    StateChange              = 0x05,
    Session                  = 0x06,
    DeviceStateChange        = 0x07,
  }
}
