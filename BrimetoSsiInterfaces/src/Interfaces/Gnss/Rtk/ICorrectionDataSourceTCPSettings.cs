using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source TCP.
    /// </summary>
    public interface ICorrectionDataSourceTCPSettings : ICorrectionDataSourceAdvanced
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
    }
}
