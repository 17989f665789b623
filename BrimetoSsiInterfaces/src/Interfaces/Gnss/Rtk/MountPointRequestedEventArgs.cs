using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Provides the source table for the MountPointRequested event and takes the chosen mount point.
    /// </summary>
    public class MountPointRequestedEventArgs : EventArgs
    {
        private readonly Func<IEnumerable<string[]>> loadSourceTable;

        /// <summary>
        ///     Creates a new instance of the MountPointRequestedEventArgs.
        /// </summary>
        /// <param name="loadSourceTable">Loads the source table of the caster.</param>
        public MountPointRequestedEventArgs(Func<IEnumerable<string[]>> loadSourceTable)
        {
            this.loadSourceTable = loadSourceTable;
        }

        /// <summary>
        ///     Gets or sets the chosen mount point.
        /// </summary>
        public string MountPoint { get; set; }

        /// <summary>
        ///     Gets or sets whether the request is canceled.
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        ///     Loads the source table of the caster.
        /// </summary>
        /// <returns>The source table, one entry per mount point.</returns>
        public IEnumerable<string[]> LoadSourceTable()
        {
            return loadSourceTable();
        }
    }
}
