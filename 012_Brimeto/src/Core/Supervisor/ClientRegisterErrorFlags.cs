/*
 * Byte flags that a client registration can report together; for example, 0x30 combines
 * PinPukEnabled and PinLocked, and 0 means none.
 */
using System;


namespace Brimeto.Core.Supervisor
{
  [Flags]
  internal enum ClientRegisterErrorFlags : byte
  {
    None                = 0,    // 00.0000
    AlreadyRegistered   = 0x01, // 00.0001
    SameName            = 0x02, // 00.0010
    SameAddess          = 0x04, // 00.0100
    Unlocked            = 0x08, // 00.1000
    PinPukEnabled       = 0x10, // 01.0000
    PinLocked           = 0x20, // 10.0000
    PukLocked           = 0x40, // 100.0000
  }
}
