namespace Adapters
{
    using System;

    /// <summary>
    /// Only one instance is allowed per assembly, and the attribute can be applied only at assembly
    /// level.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        /// <summary>
        /// The backing field is called name but holds the version string.
        /// </summary>
        private string name;

        public string Version
        {
            get { return this.name; }
            private set { this.name = value; }
        }

        public AssemblyVersionAttribute(string version)
        {
            // A null version is rejected; an empty string is accepted as given.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }
    }

    /// <summary>
    /// Versioning information for driver MockTotalStation.
    /// </summary>
    internal static class ProductInfo
    {
        /// <summary>
        /// Text string containing the name of the company.
        /// </summary>
        internal const string CompanyName = @"Brimeto Inc.";

        /// <summary>
        /// Text string containing additional product name.
        /// </summary>
        internal const string ProductName = @"Brimeto Precision SDK";

        /// <summary>
        /// Text string containing the copyright notice.
        /// </summary>
        internal const string Copyright = @"Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// Text string containing the product version.
        /// </summary>
        internal const string ProductVersion = @"2019.0.435.19147";

        /// <summary>
        /// Text string containing the file version.
        /// </summary>
        internal const string FileVersion = @"2019.0.435.19147";
    }
}
