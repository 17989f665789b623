using System;

namespace Brimeto.Zenlelix.IO.Win32.WifiInternal
{
    /// <summary>
    /// The key for connecting to an access point that has no stored profile yet.
    /// </summary>
    internal class AuthRequest
    {
        private readonly AccessPoint _ap;

        public AuthRequest(AccessPoint ap)
        {
            _ap = ap;
        }

        /// <summary>
        /// The key; not used for open networks.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Checks the key against the network's cipher and stores a profile with it.
        /// </summary>
        /// <exception cref="ArgumentException">The key does not fit the cipher.</exception>
        public void Process()
        {
            if (!_ap.IsValidPassword(Password))
                throw new ArgumentException("The key does not fit the network's encryption.", "Password");

            _ap.Interface.SetProfile(ProfileFactory.Generate(_ap.Network, Password), true);
        }
    }
}
