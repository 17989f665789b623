using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// This class contains WiFi settings.
    /// </summary>
    public class ConnectionParameterWifiSettings : ConnectionParameterIPSettings, IConnectionParameterWifiSettings
    {
        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        public override ConnectionParameterType Type
        {
            // Shares host, port and communicator with the IP settings and differs only in the type
            // it reports.
            get { return ConnectionParameterType.WifiSettings; }
        }
    }
}
