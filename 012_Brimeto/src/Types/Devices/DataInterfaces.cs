namespace Brimeto.Types.Devices
{
    /// <summary>
    /// Marks a message that can be sent as a request.
    /// </summary>
    internal interface IRequestData
    {
    }

    /// <summary>
    /// Marks a message that comes back as a response.
    /// </summary>
    internal interface IResponseData
    {
    }

    /// <summary>
    /// Marks a message that travels as an event.
    /// </summary>
    internal interface IEventData
    {
    }
}
