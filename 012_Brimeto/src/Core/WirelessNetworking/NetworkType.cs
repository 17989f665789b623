namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Kind of a wireless network.
  /// </summary>
  internal enum NetworkType : byte
  {
    Invalid,
  }
}
