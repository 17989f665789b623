using System.Reflection;
using Brimeto.Ssi;

[assembly: AssemblyCompany(AssemblyInfo.Company)]
[assembly: AssemblyProduct(AssemblyInfo.Product)]
[assembly: AssemblyCopyright(AssemblyInfo.Copyright)]
[assembly: AssemblyVersion(AssemblyInfo.Version)]
[assembly: AssemblyFileVersion(AssemblyInfo.Version)]
[assembly: AssemblyInformationalVersion(AssemblyInfo.VersionFull)]

namespace Brimeto.Ssi
{
    internal static class AssemblyInfo
    {
        public const string Version = "2019.0.435.19147";
        /// <summary>
        /// The informational version is the same string as Version.
        /// </summary>
        public const string VersionFull = Version;

        public const string Company = "Brimeto Inc.";
        public const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
        public const string ProductName = "Brimeto Precision SDK";
        public const string Product = ProductName;
    }
}
