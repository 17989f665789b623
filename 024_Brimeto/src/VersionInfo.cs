using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyDescription("unknown")]
[assembly: AssemblyTitle("Brimeto.Ssi.DriverProxy.TotalStation.Windows.dll")]

[assembly: AssemblyCompany("Brimeto Inc.")]
[assembly: AssemblyCopyright("Copyright (c) 2019, Brimeto Inc.")]
[assembly: AssemblyProduct("Brimeto Precision SDK")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("ab195fdd-013b-4868-8748-20f856408b3c")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("2019.0.435.19147")]
[assembly: AssemblyFileVersion("2019.0.435.19147")]
[assembly: AssemblyInformationalVersion("18.2.0.1+3903.patch-1.1d68ed94536e")]
[assembly: AutolockCalibration.AssemblyVersion("2019.0.435.19147")]
[assembly: System.Reflection.AssemblyMetadata("BuildDate", "2019-01-07 12:53:25 -0600")]
#if DeveloperBuild
[assembly: System.Reflection.AssemblyMetadata("DeveloperBuild","True")]
#endif
