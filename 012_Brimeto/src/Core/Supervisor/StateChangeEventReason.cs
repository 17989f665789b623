namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// Why the supervisor sent a state change event.
  /// </summary>
  internal enum StateChangeEventReason : uint
  {
    None,
    EnteredToState,
  }
}
