using System;
using System.Reflection;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyCompany ("Brimeto Inc.")]
[assembly: AssemblyProduct ("Brimeto Precision SDK")]
[assembly: AssemblyCopyright ("Copyright (c) 2019, Brimeto Inc.")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion ("2019.0.435.19147")]
[assembly: AssemblyFileVersion ("2019.0.435.19147")]
[assembly: App.ScanResolution.AssemblyVersion("2019.0.435.19147")]
