/*
 * Supplies fixed metadata for the MockGnss driver. Each getter returns a constant value, except
 * UniqueId, which builds a new Guid from its string on every read.
 */
using System;
using Brimeto.Ssi;

namespace BuildInfo
{
    /// <summary>
    /// Metadata about the MockGnss driver
    /// </summary>
    internal class DriverInformation : IDriverInformation
    {
        public Guid UniqueId
        {
            // Guid parsing ignores hex letter case, so every read yields an equal Guid value.
            get { return new Guid("12326F74-615E-444f-B900-ACCBE3F4EF98"); }
        }

        public string DisplayName
        {
            get { return "Brimeto Mock Gnss"; }
        }

        public string Version
        {
            get { return "2019.0.435.19147"; }
        }

        public string Copyright
        {
            get { return "Copyright (c) 2019, Brimeto Inc."; }
        }

        public string LicenseName
        {
            get { return "BrimetoMockGnss"; }
        }
    }
}
