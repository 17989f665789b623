namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// A pattern of the status LED.
  /// </summary>
  internal enum LedPatternType : byte
  {
    None,
  }
}
