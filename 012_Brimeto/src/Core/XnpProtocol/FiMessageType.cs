namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// The kind of message an FI header announces.
  /// </summary>
  internal enum FiMessageType : byte
  {
    None,
    Request,
    Response,
    DeviceEvent,
    ClientEvent
  }
}
