using System;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    // modifies the access point so that it always attempts to connect with the supplied passphrase
    internal class AutoConnectWifiDevice : WifiDevice
    {
        /// <summary>
        /// The password is set at construction, so every instance carries the supplied passphrase
        /// from the start.
        /// </summary>
        public AutoConnectWifiDevice(AccessPoint ap, String passphrase) : base(ap)
        {
            Password = passphrase;
        }
    }
}
