namespace DriverMetadata
{
    using System;
    using Brimeto.Ssi;
    
    /// <summary>
    /// A class that describes the driver.
    /// </summary>
    class DriverInformation : IDriverInformation
    {
        /// <summary>
        /// Gets the driver unique ID.
        /// </summary>
        public Guid UniqueId
        {
            // A new Guid is built on every read, but from the same literal, so the ID never
            // changes; altering it makes the host see a different driver.
            get { return new Guid("4D1F58E5-40D7-412D-A522-BDC80C26975D"); }
        }

        /// <summary>
        /// Gets the driver's display name.
        /// </summary>
        public string DisplayName
        {
            get { return "C++ Brimeto M3 Proxy Driver"; }
        }

        /// <summary>
        /// Gets the driver's version.
        /// </summary>
        public string Version
        {
            // Comes from the same constant as the assembly version attribute, so the two cannot
            // differ.
            get { return ProductInfo.FileVersion; }
        }

        /// <summary>
        /// Gets the driver's copyright
        /// </summary>
        public string Copyright
        {
            get { return ProductInfo.Copyright; }
        }

        /// <summary>
        /// Gets the driver's license name.
        /// </summary>
        public string LicenseName
        {
            // Fixed name the host's licence check is keyed on; changing it needs a matching
            // licence.
            get { return "BrimetoM3"; }
        }
    }
}
