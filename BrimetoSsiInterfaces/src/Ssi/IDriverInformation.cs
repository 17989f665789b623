using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Describes a driver.
    /// </summary>
    public interface IDriverInformation
    {
        /// <summary>
        /// Gets the unique id of the driver.
        /// </summary>
        Guid UniqueId { get; }

        /// <summary>
        /// Gets the display name of the driver.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Gets the version of the driver.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the copyright of the driver.
        /// </summary>
        string Copyright { get; }

        /// <summary>
        /// Gets the name under which the driver is licensed.
        /// </summary>
        string LicenseName { get; }
    }
}
