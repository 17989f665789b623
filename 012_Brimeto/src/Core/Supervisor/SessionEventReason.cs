namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// Why the supervisor sent a session event.
  /// </summary>
  internal enum SessionEventReason : uint
  {
    None,
  }
}
