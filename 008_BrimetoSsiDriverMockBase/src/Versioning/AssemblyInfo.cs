namespace Versioning
{
    /// <summary>
    /// Only stores the version number as a string, and does not affect the behavior of the assembly in any way.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = false)]
    internal class VersionAttribute : System.Attribute
    {
        private string _versionString;
        public VersionAttribute(string version)
        {
            if (version == null)
            {
                throw new System.ArgumentNullException("version");
            }
            Version = version;
        }

        public string Version
        {
            get { return _versionString; }
            private set { _versionString = value; }
        }
    }

    /// <summary>
    /// Company, product and version information of the build.
    /// </summary>
    internal static class BuildInfo
    {
        internal const string Company = "Brimeto Inc.";
        internal const string ProductName = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";

        internal const string FileVersion = "2019.0.435.19147";
        internal const string ProductVersion = "2019.0.435.19147";
    }
}
