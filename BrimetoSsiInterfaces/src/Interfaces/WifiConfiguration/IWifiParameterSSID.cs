namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Wi-Fi parameter: the SSID.
    /// </summary>
    public interface IWifiParameterSSID : IWifiParameter
    {
        /// <summary>
        /// Gets or sets the SSID.
        /// </summary>
        string SSID { get; set; }
    }
}
