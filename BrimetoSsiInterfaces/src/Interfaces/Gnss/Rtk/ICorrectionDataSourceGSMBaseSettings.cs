using System;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source GSM base.
    /// </summary>
    public interface ICorrectionDataSourceGSMBaseSettings : ICorrectionDataSourceAdvanced
    {
        /// <summary>
        /// Occurs on dial in status changed.
        /// </summary>
        event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged;

        /// <summary>
        /// Gets or sets the dial init command.
        /// </summary>
        string DialInitCommand { get; set; }

        /// <summary>
        /// Gets or sets the dial command.
        /// </summary>
        string DialCommand { get; set; }

        /// <summary>
        /// Gets or sets the dial in number.
        /// </summary>
        string DialInNumber { get; set; }
    }
}
