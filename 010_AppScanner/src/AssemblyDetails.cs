[assembly: global::System.Reflection.AssemblyVersion("2019.0.435.19147")]
[assembly: global::System.Reflection.AssemblyFileVersion("2019.0.435.19147")]
[assembly: global::System.Reflection.AssemblyProduct("Example Precision SDK")]
[assembly: global::System.Reflection.AssemblyCompany("Example Vendor Inc.")]
[assembly: global::System.Reflection.AssemblyCopyright("Copyright (c) 2019, Example Vendor Inc.")]

namespace App.Scanner {
    using System.Reflection;

    /// <summary>
    /// Identifies version numbers.
    /// </summary>
    internal static class AssemblyDetails {
        /// <summary>
        /// Keep these constants equal to the assembly-level attributes above; nothing links them,
        /// so a change must be made in both places.
        /// </summary>
        internal const string Company = "Example Vendor Inc.";

        internal const string Product = "Example Precision SDK";

        internal const string Copyright = "Copyright (c) 2019, Example Vendor Inc.";

        /// <summary>
        /// The version number of this software.
        /// </summary>
        internal const string SensorDevice = "2019.0.435.19147";

        /// <summary>
        /// The version number of this software.
        /// </summary>
        internal const string FileVersion = "2019.0.435.19147";

    }
}
