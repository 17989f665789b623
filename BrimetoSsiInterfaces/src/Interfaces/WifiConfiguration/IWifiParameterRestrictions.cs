using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Wi-Fi parameter: the restrictions of the country.
    /// </summary>
    public interface IWifiParameterRestrictions : IWifiParameter
    {
        /// <summary>
        /// Lists the supported country codes.
        /// </summary>
        /// <returns>The supported country codes.</returns>
        IEnumerable<CountryCode> ListSupportedCountryCode();

        /// <summary>
        /// Checks whether a country code is supported.
        /// </summary>
        /// <param name="region">The country code.</param>
        /// <returns>True when supported.</returns>
        bool IsSupported(CountryCode region);

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        CountryCode CountryCode { get; set; }

        /// <summary>
        /// Gets or sets whether DFS 60 s is used.
        /// </summary>
        bool UseDFS60s { get; set; }

        /// <summary>
        /// Gets or sets whether the Wi-Fi is used indoors only.
        /// </summary>
        bool IndoorOnly { get; set; }
    }
}
