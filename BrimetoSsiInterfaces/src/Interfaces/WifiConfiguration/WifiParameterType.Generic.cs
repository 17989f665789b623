namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Identifies a specific kind of Wi-Fi parameter.
    /// </summary>
    /// <typeparam name="TWifiParameter">Type of the kind of Wi-Fi parameter this id identifies.</typeparam>
    public class WifiParameterType<TWifiParameter> : WifiParameterType where TWifiParameter : IWifiParameter
    {
        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        public WifiParameterType(string name) : base(name)
        {
        }
    }
}
