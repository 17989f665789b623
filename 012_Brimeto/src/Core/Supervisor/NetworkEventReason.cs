namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// Why the supervisor sent a network event.
  /// </summary>
  internal enum NetworkEventReason : uint
  {
    None,
  }
}
