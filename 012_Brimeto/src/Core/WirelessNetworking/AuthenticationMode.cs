namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Authentication of a wireless network.
  /// </summary>
  internal enum AuthenticationMode : byte
  {
    Invalid,
  }
}
