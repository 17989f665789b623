namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Wi-Fi channel.
    /// </summary>
    public enum Channel
    {
        /// <summary>
        /// The channel is chosen automatically.
        /// </summary>
        Automatic,

        /// <summary>
        /// A channel in the 2.4 GHz band, chosen automatically.
        /// </summary>
        Channel2_4GHz,

        /// <summary>
        /// A channel in the 5 GHz band, chosen automatically.
        /// </summary>
        Channel5GHz,

        /// <summary>
        /// Channel 1.
        /// </summary>
        Channel1,

        /// <summary>
        /// Channel 2.
        /// </summary>
        Channel2,

        /// <summary>
        /// Channel 3.
        /// </summary>
        Channel3,

        /// <summary>
        /// Channel 4.
        /// </summary>
        Channel4,

        /// <summary>
        /// Channel 5.
        /// </summary>
        Channel5,

        /// <summary>
        /// Channel 6.
        /// </summary>
        Channel6,

        /// <summary>
        /// Channel 7.
        /// </summary>
        Channel7,

        /// <summary>
        /// Channel 8.
        /// </summary>
        Channel8,

        /// <summary>
        /// Channel 9.
        /// </summary>
        Channel9,

        /// <summary>
        /// Channel 10.
        /// </summary>
        Channel10,

        /// <summary>
        /// Channel 11.
        /// </summary>
        Channel11,

        /// <summary>
        /// Channel 36.
        /// </summary>
        Channel36,

        /// <summary>
        /// Channel 40.
        /// </summary>
        Channel40,

        /// <summary>
        /// Channel 44.
        /// </summary>
        Channel44,

        /// <summary>
        /// Channel 48.
        /// </summary>
        Channel48,

        /// <summary>
        /// Channel 52.
        /// </summary>
        Channel52,

        /// <summary>
        /// Channel 56.
        /// </summary>
        Channel56,

        /// <summary>
        /// Channel 60.
        /// </summary>
        Channel60,

        /// <summary>
        /// Channel 64.
        /// </summary>
        Channel64,

        /// <summary>
        /// Channel 100.
        /// </summary>
        Channel100,

        /// <summary>
        /// Channel 104.
        /// </summary>
        Channel104,

        /// <summary>
        /// Channel 108.
        /// </summary>
        Channel108,

        /// <summary>
        /// Channel 112.
        /// </summary>
        Channel112,

        /// <summary>
        /// Channel 116.
        /// </summary>
        Channel116,

        /// <summary>
        /// Channel 120.
        /// </summary>
        Channel120,

        /// <summary>
        /// Channel 124.
        /// </summary>
        Channel124,

        /// <summary>
        /// Channel 128.
        /// </summary>
        Channel128,

        /// <summary>
        /// Channel 132.
        /// </summary>
        Channel132,

        /// <summary>
        /// Channel 136.
        /// </summary>
        Channel136,

        /// <summary>
        /// Channel 140.
        /// </summary>
        Channel140,

        /// <summary>
        /// Channel 149.
        /// </summary>
        Channel149,

        /// <summary>
        /// Channel 153.
        /// </summary>
        Channel153,

        /// <summary>
        /// Channel 157.
        /// </summary>
        Channel157,

        /// <summary>
        /// Channel 161.
        /// </summary>
        Channel161,

        /// <summary>
        /// Channel 165.
        /// </summary>
        Channel165
    }
}
