namespace Brimeto.Core.SupervisorDiagnostic
{
  /// <summary>
  /// How console output is appended.
  /// </summary>
  internal enum ConsoleAppendMode : byte
  {
    None,
  }
}
