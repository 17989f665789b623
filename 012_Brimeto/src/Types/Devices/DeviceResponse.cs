namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of the response a device sends back to a request.
    /// </summary>
    /// <typeparam name="T">The response class itself.</typeparam>
    internal abstract class DeviceResponse<T> : DeviceMethodBase, IResponseData
    {
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Response; }
        }
    }
}
