namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Identifies a kind of <see cref="IWifiParameter"/>. Two ids are equal when they have the same class and name.
    /// </summary>
    public class WifiParameterType
    {
        private readonly string name;

        /// <summary>
        /// SSID (see <see cref="IWifiParameterSSID"/>).
        /// </summary>
        public static readonly WifiParameterType<IWifiParameterSSID> SSID = new WifiParameterType<IWifiParameterSSID>("SSID");

        /// <summary>
        /// Encryption (see <see cref="IWifiParameterEncryption"/>).
        /// </summary>
        public static readonly WifiParameterType<IWifiParameterEncryption> Encryption = new WifiParameterType<IWifiParameterEncryption>("Encryption");

        /// <summary>
        /// Channel (see <see cref="IWifiParameterChannel"/>).
        /// </summary>
        public static readonly WifiParameterType<IWifiParameterChannel> Channel = new WifiParameterType<IWifiParameterChannel>("Channel");

        /// <summary>
        /// Restrictions (see <see cref="IWifiParameterRestrictions"/>).
        /// </summary>
        public static readonly WifiParameterType<IWifiParameterRestrictions> Restrictions = new WifiParameterType<IWifiParameterRestrictions>("Restrictions");

        /// <summary>
        /// Creates a new id with a name.
        /// </summary>
        /// <param name="name">Name of the id.</param>
        protected WifiParameterType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name of the id.
        /// </summary>
        /// <returns>The name.</returns>
        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Two ids are equal when they have the same class and name.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True when equal.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as WifiParameterType;
            return other != null && other.GetType() == GetType() && other.name == name;
        }

        /// <summary>
        /// Returns the hash code of the name.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }
    }
}
