namespace Brimeto.Core.CommonTypes
{
  /// <summary>
  /// Helpers for setting the severity. 
  /// All non-canceled commands should have some severity.
  /// 
  /// Severity definitions are derived from Windows Vista
  /// Trace level definitions:
  /// TRACE_LEVEL_NONE = 0
  /// TRACE_LEVEL_FATAL = 1
  /// TRACE_LEVEL_ERROR = 2
  /// TRACE_LEVEL_WARNING = 3
  /// TRACE_LEVEL_INFORMATION = 4
  /// TRACE_LEVEL_VERBOSE = 5
  /// But if the mask is not set on Windows, there will
  /// be no Info messages.
  /// </summary>
  internal enum Severity : byte
  {
    /// <summary>
    /// No member is 0, so default(Severity) is not a named severity.
    /// </summary>
    Info              = 0x01,
    Warning           = 0x02,
    Error             = 0x03,
  }
}
