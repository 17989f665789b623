using System;


namespace Brimeto.Core.CommonTypes
{
  /// <summary>
  /// This enum describes the way the trace data should be sent to the user interface
  /// </summary>
  [Flags]
  internal enum TraceStream : byte {
    None          = 0x00, // 00.0000
    Event         = 0x01, // 00.0001
    File          = 0x02, // 00.0010
    /// <summary>
    /// Both is Event | File, that is 0x01 | 0x02.
    /// </summary>
    Both          = 0x03  // 00.0011
  }
}
