/*
 * Byte function ids in two numeric groups, 0x01 to 0x05 and 0xD2 to 0xED. The declaration order
 * differs from the numeric order; for example, 0xDA is declared after 0xDC.
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum FunctionId : byte
  {
    Bounce       = 0xD2,

    StartStreamWithData  = 0xD3,
    StopStreamWithData   = 0xD4,

    StopCommand  = 0xD8,
    Stop         = 0xD9,

    ReadTraceSettings   = 0xDC,
    TraceMaskBitInformation  = 0xED,
    SendLocallyStoredTrace = 0xDA,
    ClearLocallyStoredTrace = 0xDB,

    StoreTraceStartSettings = 0xDD,
    ClearStoredTraceSettings = 0xDE,

    SetClientBounceMode  = 0x01,

    SendServiceLogEntries = 0x02,
    ClearServiceLogEntries = 0x03,
    WriteServiceLogEntry = 0x04,
    QueryRequestStatus = 0x05
  }
}
