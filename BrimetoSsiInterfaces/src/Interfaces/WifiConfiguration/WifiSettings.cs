using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi settings of a sensor: a list of Wi-Fi parameters.
    /// </summary>
    public class WifiSettings
    {
        /// <summary>
        /// Creates empty settings.
        /// </summary>
        public WifiSettings()
        {
            Parameters = new List<IWifiParameter>();
        }

        /// <summary>
        /// Creates settings with parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public WifiSettings(IEnumerable<IWifiParameter> parameters)
        {
            Parameters = new List<IWifiParameter>(parameters);
        }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        public IList<IWifiParameter> Parameters { get; private set; }
    }
}
