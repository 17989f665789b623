namespace PltDriverMetadata
{
    using System;

    /// <summary>
    /// AllowMultiple=false permits at most one such attribute per assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false)]
    internal class ProductVersionAttribute : Attribute
    {
        private string versionValue;

        public ProductVersionAttribute(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }
            this.Version = version;
        }

        public string Version
        {
            get
            {
                return this.versionValue;
            }
            private set
            {
                this.versionValue = value;
            }
        }
    }

    /// <summary>
    /// Const values are copied into calling code at compile time, so callers must be rebuilt to see
    /// a change.
    /// </summary>
    internal static class SdkConstants
    {
        internal const string Company = "Brimeto Inc.";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
        internal const string ProductVersion = "2019.0.435.19147";
        internal const string FileVersion = "2019.0.435.19147";
    }
}
