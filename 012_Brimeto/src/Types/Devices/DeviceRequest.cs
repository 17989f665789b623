namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of a request the client sends to a device.
    /// </summary>
    /// <typeparam name="T">The request class itself.</typeparam>
    internal abstract class DeviceRequest<T> : DeviceMethodBase, IRequestData
    {
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Request; }
        }
    }
}
