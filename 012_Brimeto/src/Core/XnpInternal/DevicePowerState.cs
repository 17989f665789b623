namespace Brimeto.Core.XnpInternal
{
  /// <summary>
  /// A power state of one device behind the supervisor.
  /// </summary>
  internal enum DevicePowerState : byte
  {
    None,
  }
}
