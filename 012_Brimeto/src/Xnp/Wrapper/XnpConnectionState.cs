namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// State of the client's connection to the instrument.
    /// </summary>
    internal enum XnpConnectionState
    {
        NotDefined,
        Disconnected,
        Connected,
        LinkDown
    }
}
