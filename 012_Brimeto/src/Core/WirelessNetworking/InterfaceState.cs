namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// State of a wireless interface.
  /// </summary>
  internal enum InterfaceState : byte
  {
    NotReady,
  }
}
