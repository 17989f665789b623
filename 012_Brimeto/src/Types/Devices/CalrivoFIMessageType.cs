namespace Brimeto.Types.Devices
{
    /// <summary>
    /// The kind of a function message.
    /// </summary>
    internal enum CalrivoFIMessageType
    {
        Request,
        Response,
        Event
    }
}
