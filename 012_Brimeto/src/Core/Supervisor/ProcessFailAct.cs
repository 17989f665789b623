namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// What the supervisor does when a process fails.
  /// </summary>
  internal enum ProcessFailAct : byte
  {
    Nothing,
  }
}
