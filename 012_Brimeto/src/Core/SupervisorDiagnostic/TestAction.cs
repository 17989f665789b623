namespace Brimeto.Core.SupervisorDiagnostic
{
  /// <summary>
  /// A test action a device performs.
  /// </summary>
  internal enum TestAction : byte
  {
    None,
  }
}
