using System;
using Brimeto.Ssi;

namespace Adapters
{
    /// <summary>
    /// Supplies the fixed identity the driver reports; every property returns a constant, so all
    /// instances describe the same driver.
    /// </summary>
    internal class MockDriverInformation : IDriverInformation
    {
        public Guid UniqueId
        {
            // Parsed from a literal on each read, so the identifier stays the same across runs and
            // instances.
            get { return new Guid("417B2C75-BAB1-42b8-B20C-876DBE1903EC"); }
        }

        /// <summary>
        /// The name to display to the user.
        /// this is the general name of the driver e.g."Conex 110MN".
        /// </summary>
        public string DisplayName
        {
            get { return "Brimeto Mock Total Station"; }
        }

        /// <summary>
        /// The driver version.
        /// </summary>
        public string Version
        {
            get { return "2019.0.435.19147"; }
        }

        /// <summary>
        /// The copyright for the driver.
        /// </summary>
        public string Copyright
        {
            get { return "Copyright (c) 2019, Brimeto Inc."; }
        }

        /// <summary>
        /// Returned as-is, with no spaces, unlike the display name.
        /// </summary>
        public string LicenseName
        {
            get { return "BrimetoMockTS"; }
        }
    }
}
