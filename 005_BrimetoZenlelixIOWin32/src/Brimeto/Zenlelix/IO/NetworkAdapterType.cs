namespace Brimeto.Zenlelix.IO
{
    /// <summary>
    /// Kind of network adapter a device was found through.
    /// </summary>
    public enum NetworkAdapterType
    {
        /// <summary>An Ethernet adapter.</summary>
        Ethernet,

        /// <summary>Any other adapter.</summary>
        Other,

        /// <summary>An adapter network discovery does not report devices for.</summary>
        NotSupported
    }
}
