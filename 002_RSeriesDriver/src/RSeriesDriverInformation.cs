namespace RSeriesDriver
{
    using System;

    using Brimeto.Ssi;

    /// <summary>
    /// Contains information about the Driver.
    /// </summary>
    internal class RSeriesDriverInformation : IDriverInformation
    {
        /// <summary>
        /// Gets the unique identifier for the Driver.
        /// </summary>
        public Guid UniqueId
        {
            get
            {
                // A new Guid is parsed on each read, but from a fixed string, so the identifier
                // never changes between calls or runs.
                return new Guid("FD3E1328-C5FA-4B5F-86CC-41F0F63BE07E");
            }
        }

        /// <summary>
        /// Gets a name for the Driver.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return "C++ Brimeto RSeries Proxy Driver";
            }
        }

        /// <summary>
        /// Gets a driver version number.
        /// </summary>
        public string Version
        {
            get
            {
                // The version is read from the shared ProductInfo constants, so it matches the
                // assembly version strings built from the same values.
                return ProductInfo.ProductVersion;
            }
        }

        /// <summary>
        /// Gets a string that specifies copyright information about the Driver.
        /// </summary>
        public string Copyright
        {
            get
            {
                return ProductInfo.CopyrightNotice;
            }
        }

        /// <summary>
        /// Gets a string that contains the license name for the driver.
        /// </summary>
        public string LicenseName
        {
            get
            {
                // This name must stay unchanged for an existing license for the driver to keep
                // matching it.
                return "BrimetoRSeries";
            }
        }
    }
}
