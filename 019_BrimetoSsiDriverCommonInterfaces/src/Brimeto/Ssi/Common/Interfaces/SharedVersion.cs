namespace Brimeto.Ssi.Common.Interfaces
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Defines various aspects of the SSI dll marked with this attribute.
    /// </summary>
    /// <remarks>
    /// This attribute cannot be used at the class, method, or other levels (only the assembly level).
    /// </remarks>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class SharedVersionAttribute : Attribute
    {
        /// <summary>
        /// Gets the version.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedVersionAttribute"/> class.
        /// </summary>
        /// <param name="version">Version to use for this DLL.</param>
        public SharedVersionAttribute(string version)
        {
            // Rejects null only; an empty version string is still accepted.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            // Private setter makes the version fixed once the attribute is constructed.
            this.Version = version;
        }
    }

    /// <summary>
    /// static class that holds the most recent shared build version number
    /// </summary>
    internal static class SharedVersion
    {
        /// <summary>
        /// Company to be shown in the NuGet package, e.g. "Brimeto Inc.".
        /// </summary>
        internal const string Company = "Brimeto Inc.";

        /// <summary>
        /// Description to be shown in the NuGet package, e.g. "Brimeto Precision SDK".
        /// </summary>
        internal const string Description = "Brimeto Precision SDK";

        /// <summary>
        /// Copyright to be shown in the NuGet package, e.g. "Copyright (c) 2019, Brimeto Inc."
        /// </summary>
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// Maintained manually. This api version.
        /// </summary>
        internal const string ApiVersion = "2019.0.435.19147";

        /// <summary>
        /// Major.Minor.Build, e.g. "1.0.100".
        /// </summary>
        internal const string BuildVersion = "2019.0.435.19147";
    }
}
