namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Base of an event, whichever side sends it.
    /// </summary>
    internal abstract class DeviceEvent : DeviceMethodBase, IEventData
    {
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Event; }
        }
    }

    /// <summary>
    /// Base of an event the device (server) sends to the client.
    /// </summary>
    /// <typeparam name="T">The event class itself.</typeparam>
    internal abstract class DeviceEventFromServer<T> : DeviceEvent
    {
    }

    /// <summary>
    /// Base of an event the client sends to the device.
    /// </summary>
    /// <typeparam name="T">The event class itself.</typeparam>
    internal abstract class DeviceEventFromClient<T> : DeviceEvent
    {
    }
}
