namespace Brimeto.Core.WirelessNetworking
{
  /// <summary>
  /// Frequency band of a wireless radio.
  /// </summary>
  internal enum RadioFrequency : byte
  {
    Invalid,
  }
}
