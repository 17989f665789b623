/*
 * Stamps the assembly with ProductInfo.FileVersion through a custom attribute that stores one
 * version string. ProductInfo holds the product strings as compile-time constants, which is what
 * lets them appear in attribute arguments.
 */
[assembly: DriverMetadata.AssemblyVersion(DriverMetadata.ProductInfo.FileVersion)]

namespace DriverMetadata
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyVersionAttribute : Attribute
    {
        String m_version;

        public AssemblyVersionAttribute(String version)
        {
            // A null version throws here, so Version is never null once the attribute exists.
            if (null == version)
                throw new ArgumentNullException("version");

            Version = version;
        }

        public string Version
        {
            get { return m_version; }
            private set { m_version = value; }
        }
    }

    static class ProductInfo
    {
        internal const String Company = "Brimeto Inc.";
        internal const String Product = "Brimeto Precision SDK";
        internal const String Copyright = "Copyright (c) 2019, Brimeto Inc.";
        internal const String FileVersion = "2019.0.435.19147";
        internal const String InformationalVersion = "2019.0.435.19147";
    }
}
