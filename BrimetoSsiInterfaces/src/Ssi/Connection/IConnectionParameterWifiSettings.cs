namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// WiFi settings of a connection: the IP settings of the instrument in the WiFi network.
    /// </summary>
    public interface IConnectionParameterWifiSettings : IConnectionParameterIPSettings
    {
    }
}
