namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// A Wi-Fi parameter.
    /// </summary>
    public interface IWifiParameter
    {
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        WifiParameterType Type { get; }
    }
}
