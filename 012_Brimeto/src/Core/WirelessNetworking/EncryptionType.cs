namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Encryption of a wireless network.
  /// </summary>
  internal enum EncryptionType : byte
  {
    Invalid,
  }
}
