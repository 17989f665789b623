namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Regulatory domain of the wireless channels.
  /// </summary>
  internal enum RegulatoryDomain : byte
  {
    WorldWide,
  }
}
