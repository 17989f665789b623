using System;
using Brimeto.Ssi;


namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries
{
    /// <summary>
    /// Identity and licensing data the driver framework reads through IDriverInformation; the GUID
    /// is fixed so every instance reports the same identity.
    /// </summary>
    internal class DriverMetadata : IDriverInformation
    {
        // Unique driver GUID.
        public Guid UniqueId => new Guid("CCB8D6D3-841D-43D7-AC07-6E68E6353DEA");

        // Display name of the driver.
        public string DisplayName => "Brimeto X-Series Driver";

        // Version of the driver.
        public string Version => "2019.0.435.19147";

        // Copyright information.
        public string Copyright => "Copyright (c) 2019, Brimeto Inc.";

        // License name.
        public string LicenseName => "BrimetoXSeries";
    }
}
