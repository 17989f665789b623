namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Available correction data source types
    /// </summary>
    public enum CorrectionDataSourceType
    {
        /// <summary>Unknown</summary>
        Unknown = 0,

        /// <summary>NTRIP</summary>
        NTRIP = 1,

        /// <summary>NTRIPVRS</summary>
        NTRIPVRS = 2,

        /// <summary>NTRI Pv2</summary>
        NTRIPv2 = 3,

        /// <summary>GSM</summary>
        GSM = 4,

        /// <summary>GSM internal</summary>
        GSMInternal = 5,

        /// <summary>Radio rover</summary>
        RadioRover = 6,

        /// <summary>Radio base</summary>
        RadioBase = 7,

        /// <summary>Bluetooth rover</summary>
        BluetoothRover = 8,

        /// <summary>Bluetooth base</summary>
        BluetoothBase = 9,

        /// <summary>Direct IP</summary>
        DirectIP = 10,

        /// <summary>Direct IP base</summary>
        DirectIPBase = 11,

        /// <summary>RTX via satellite</summary>
        RTXViaSatellite = 12,

        /// <summary>RTX via ip</summary>
        RTXViaIp = 13,

        /// <summary>PPP service</summary>
        PPPService = 14,

        /// <summary>Brimeto hub</summary>
        BrimetoHub = 15,

        /// <summary>Packager</summary>
        Packager = 16,

        /// <summary>Receiver</summary>
        Receiver = 17
    }
}
