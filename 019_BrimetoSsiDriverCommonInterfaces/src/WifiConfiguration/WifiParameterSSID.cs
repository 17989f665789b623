/*
 * Wraps a single Wi-Fi network name as a parameter of type WifiParameterType.SSID; the constructor
 * routes its argument through the SSID setter, which stores it as given with no check.
 */
using System;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    public class WifiParameterSSID : IWifiParameterSSID
    {
        private String _ssid;

        public WifiParameterSSID(String ssid)
        {
            SSID = ssid;
        }

        public WifiParameterType Type
        {
            get { return WifiParameterType.SSID; }
        }

        public String SSID
        {
            get
            {
                return _ssid;
            }
            set
            {
                _ssid = value;
            }
        }
    }
}
