namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// When changed wireless settings take effect.
  /// </summary>
  internal enum ApplyChangesTimeframe : byte
  {
    Immediate,
    CurrentConnectionClose,
  }
}
