namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// Why the supervisor sent a server event.
  /// </summary>
  internal enum ServerEventReason : uint
  {
    None,
    CapabilitiesChanged,
  }
}
