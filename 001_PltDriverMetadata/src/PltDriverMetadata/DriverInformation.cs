/*
 * Supplies fixed driver metadata through the IDriverInformation interface, with each getter
 * returning a constant so repeated reads always agree.
 */
namespace PltDriverMetadata
{
    using System;

    internal class DriverInformation : Brimeto.Ssi.IDriverInformation
    {
        public Guid UniqueId
        {
            get
            {
                // A new Guid is parsed from the same literal on every read, so successive values
                // compare equal.
                return new Guid("268EEF88-F951-407B-B009-E791FDF9E54D");
            }
        }

        public string DisplayName
        {
            get
            {
                return "C++ Brimeto PLT Proxy Driver";
            }
        }

        public string Version
        {
            get
            {
                // Same text as SdkConstants.ProductVersion and FileVersion; changing one leaves
                // the others unchanged.
                return "2019.0.435.19147";
            }
        }

        public string Copyright
        {
            get
            {
                return "Copyright (c) 2019, Brimeto Inc.";
            }
        }

        public string LicenseName
        {
            get
            {
                return "BrimetoPLT";
            }
        }
    }
}
