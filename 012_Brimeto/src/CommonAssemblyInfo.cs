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
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Brimeto.Tests")]
// The protocol interfaces whose messages this assembly holds; the XNP client builds its message
// maps from these.
[assembly: Brimeto.Types.ProtocolInterface("XnpInternal", (int)Brimeto.Core.Core.InterfaceId.XnpInternal)]
[assembly: Brimeto.Types.ProtocolInterface("DeviceCommon", (int)Brimeto.Core.Core.InterfaceId.DeviceCommon)]
[assembly: Brimeto.Types.ProtocolInterface("FileTransfer", (int)Brimeto.Core.Core.InterfaceId.FileTransfer)]
[assembly: Brimeto.Types.ProtocolInterface("Serial", (int)Brimeto.Core.Core.InterfaceId.Serial)]
[assembly: Brimeto.Types.ProtocolInterface("OneWireManagement", (int)Brimeto.Core.Core.InterfaceId.OneWireManagement)]
[assembly: Brimeto.Types.ProtocolInterface("Variables", (int)Brimeto.Core.Core.InterfaceId.Variables)]
[assembly: Brimeto.Types.ProtocolInterface("CommonDiagnostics", (int)Brimeto.Core.Core.InterfaceId.CommonDiagnostics)]
[assembly: Brimeto.Types.ProtocolInterface("Battery", (int)Brimeto.Core.Core.InterfaceId.Battery)]
[assembly: Brimeto.Types.ProtocolInterface("SupervisorManagement", (int)Brimeto.Core.Core.InterfaceId.SupervisorManagement)]
[assembly: Brimeto.Types.ProtocolInterface("CmdMgr", (int)Brimeto.Core.Core.InterfaceId.CmdMgr)]
[assembly: Brimeto.Types.ProtocolInterface("InstrumentConnect", (int)Brimeto.Core.Core.InterfaceId.InstrumentConnect)]
[assembly: Brimeto.Types.ProtocolInterface("WirelessNetworking", (int)Brimeto.Core.Core.InterfaceId.WirelessNetworking)]
[assembly: Brimeto.Types.ProtocolInterface("SupervisorDiagnostic", (int)Brimeto.Core.Core.InterfaceId.SupervisorDiagnostic)]
[assembly: Brimeto.Types.ProtocolInterface("Supervisor", (int)Brimeto.Core.Core.InterfaceId.Supervisor)]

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
