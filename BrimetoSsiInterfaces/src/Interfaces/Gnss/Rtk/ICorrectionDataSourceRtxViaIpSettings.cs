using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source rtx via ip.
    /// </summary>
    public interface ICorrectionDataSourceRtxViaIpSettings : ICorrectionDataSource
    {
        /// <summary>
        /// Occurs on connection status changed.
        /// </summary>
        event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Gets or sets the server address.
        /// </summary>
        string ServerAddress { get; set; }

        /// <summary>
        /// Gets or sets the server port.
        /// </summary>
        int ServerPort { get; set; }

        /// <summary>
        /// Lists the supported RTX data streams.
        /// </summary>
        /// <returns>The supported RTX data streams.</returns>
        IEnumerable<RTXDataStream> ListSupportedRTXDataStreams();

        /// <summary>
        /// Gets or sets the stream.
        /// </summary>
        RTXDataStream Stream { get; set; }
    }
}
