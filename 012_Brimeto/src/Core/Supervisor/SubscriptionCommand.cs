namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// What a Subscribe request does with the subscriptions.
  /// </summary>
  internal enum SubscriptionCommand : byte
  {
    None,
    Start,
    Stop,
    Add,
    Remove,
    FullUpdateReq,
  }
}
