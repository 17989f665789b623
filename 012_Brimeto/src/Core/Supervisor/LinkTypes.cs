namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// A kind of link to the instrument.
  /// </summary>
  internal enum LinkTypes : byte
  {
    Invalid,
    Any,
    WiFi,
    Cirronet,
    LinkXNetworked,
    LinkUSBPaired,
  }
}
