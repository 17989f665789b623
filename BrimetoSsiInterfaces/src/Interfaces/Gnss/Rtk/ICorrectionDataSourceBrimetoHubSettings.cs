using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source brimeto hub.
    /// </summary>
    public interface ICorrectionDataSourceBrimetoHubSettings : ICorrectionDataSource
    {
        /// <summary>
        /// Occurs on connection status changed.
        /// </summary>
        event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Gets or sets the use local settings.
        /// </summary>
        bool UseLocalSettings { get; set; }

        /// <summary>
        /// Gets or sets the use RTX fall back.
        /// </summary>
        bool UseRTXFallBack { get; set; }

        /// <summary>
        /// Gets or sets the use survey monitor.
        /// </summary>
        bool UseSurveyMonitor { get; set; }
    }
}
