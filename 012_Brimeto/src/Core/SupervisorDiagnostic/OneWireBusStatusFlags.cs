namespace Brimeto.Core.SupervisorDiagnostic
{
  /// <summary>
  /// Status of the one-wire bus.
  /// </summary>
  internal enum OneWireBusStatusFlags : uint
  {
    AllOk,
  }
}
