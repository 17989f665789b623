namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Form of a wireless key phrase.
  /// </summary>
  internal enum KeyPhraseType : byte
  {
    Text,
  }
}
