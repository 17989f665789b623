using System;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Windows
{
    internal static class AssemblyInfo
    {
        internal const String Company      = "Brimeto Inc.";
        internal const String Product      = "Brimeto Precision SDK";
        internal const String Copyright    = "Copyright (c) 2019, Brimeto Inc.";
        internal const String Version      = "2019.0.435.19147";
        internal const String VersionAdd   = "2019.0.435.19147";
    }
}

namespace BrimetoInternal
{
    [SuppressMessage("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class BrimetoAttributeVersionAttribute : System.Attribute
    {
        string version;

        public BrimetoAttributeVersionAttribute(string version)
        {
            if (null == version)
            {
                throw new ArgumentNullException("version");
            }

            Version = version;
        }

        public string Version
        {
            get { return this.version; }
            private set { this.version = value; }
        }
    }
}
