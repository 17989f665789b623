using System.Reflection;
using System.Runtime.InteropServices;

// Common Information about assemblies
[assembly: AssemblyCompany(CommonAssemblyInfo.Company)]
[assembly: AssemblyProduct(CommonAssemblyInfo.Product)]
[assembly: AssemblyCopyright(CommonAssemblyInfo.Copyright)]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]
// The SX-series driver derives from and calls the XNP types kept internal here.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Brimeto.Ssi.Driver.XNPSharp.SXSeries.Windows")]

/// <summary>
/// Holds the common info for the assemblies
/// </summary>
internal static class CommonAssemblyInfo
{
  internal const string Company = "Brimeto Inc.";
  internal const string Product = "Brimeto Precision SDK";
  internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";

  internal const string Version = "2019.0.435.19147";
  internal const string FileVersion = "2019.0.435.19147";
}
