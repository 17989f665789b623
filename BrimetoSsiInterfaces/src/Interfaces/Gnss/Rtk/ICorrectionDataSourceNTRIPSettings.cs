using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings of the correction data source NTRIP.
    /// </summary>
    public interface ICorrectionDataSourceNTRIPSettings : ICorrectionDataSourceTCPSettings
    {
        /// <summary>
        /// Occurs on mount point requested.
        /// </summary>
        event EventHandler<MountPointRequestedEventArgs> MountPointRequested;

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        string User { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Gets or sets the mount point.
        /// </summary>
        string MountPoint { get; set; }

        /// <summary>
        /// Requests the mount point.
        /// </summary>
        /// <param name="loadSourceTableDelegate">The load source table delegate.</param>
        /// <returns>The request mount point.</returns>
        string RequestMountPoint(Func<IEnumerable<string[]>> loadSourceTableDelegate);
    }
}
