/*
 * Holds Wi-Fi regulatory restrictions: a country code, an indoor-only flag and a DFS flag,
 * together with the country codes the caller reports as supported. Constructor values go through
 * the public setters, which store them unchanged. The supported list is reachable from outside
 * only through ListSupportedCountryCode and IsSupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    public class WifiParameterRestrictions : IWifiParameterRestrictions
    {
        private IEnumerable<CountryCode>
            _supportedCountryCodes;

        private CountryCode _countryCode;
        private bool _useDFS60S;
        private bool _indoorOnly;

        /// <summary>
        /// indoorOnly comes before useDfs60S here, so callers passing two booleans must keep that
        /// order.
        /// </summary>
        public WifiParameterRestrictions(
            IEnumerable<CountryCode> supportedCountryCodes,
            CountryCode countryCode, bool indoorOnly, bool useDfs60S)
        {
            CountryCode = countryCode;
            UseDFS60s = useDfs60S;
            IndoorOnly = indoorOnly;
            // The supported list is assigned last; none of the setters above read it, so the order
            // of these steps has no effect.
            _supportedCountryCodes = supportedCountryCodes;
        }

        public WifiParameterType Type
        {
            get
            {
                return WifiParameterType.Restrictions;
            }
        }

        #region CountryCode

        /// <summary>
        /// Contain all the supported CountryCode
        /// </summary>
        private IEnumerable<CountryCode> SupportedCountryCodes
        {
            get { return _supportedCountryCodes; }
            set { _supportedCountryCodes = value; }
        }

        public IEnumerable<CountryCode> ListSupportedCountryCode()
        {
            return SupportedCountryCodes;
        }

        public Boolean IsSupported(CountryCode region)
        {
            // Uses LINQ Contains with CountryCode's default equality, walking the sequence on
            // every call; a null list throws ArgumentNullException.
            return SupportedCountryCodes.Contains(region);
        }

        public CountryCode CountryCode
        {
            get
            {
                return _countryCode;
            }
            set
            {
                // Any value is stored, including one missing from the supported list.
                _countryCode = value;
            }
        }

        #endregion CountryCode

        public Boolean UseDFS60s
        {
            get
            {
                return _useDFS60S;
            }
            set
            {
                _useDFS60S = value;
            }
        }

        public Boolean IndoorOnly
        {
            get
            {
                return _indoorOnly;
            }
            set
            {
                _indoorOnly = value;
            }
        }
    }
}
