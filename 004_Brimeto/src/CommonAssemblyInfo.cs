// This file contains all common information to be shared between all the assemblies.
// This avoids redundancy, as otherwise would need to modify all the AssemblyInfo.cs files for
// the projects that we have.

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
// The format of the version is YYYY.Q.BBB.SSS where YYYY is the year, Q is the quarter, BBB is the build number since the start of the year, and S is the SVN changeset number since the first commit of the year.
// It is internal so that it can be referenced by AssemblyInfo.cs.
// It is made a class because if it is a struct, then it can be modified by accident by some unfriendly dll.
internal static class CommonAssemblyInfo
{
    /// <summary>The company property containing the company name of the assembly.</summary>
    internal const string Company = "Brimeto Inc.";

    /// <summary>The product property containing the product name of the assembly.</summary>
    internal const string Product = "Brimeto Precision SDK";

    /// <summary>The copyright property containing the copyright info of this assembly.</summary>
    internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";

    /// <summary>The version property containing the version number of the assembly.</summary>
    internal const string Version = "2019.0.435.19147";

    /// <summary>The file version property containing the file version number of the assembly.</summary>
    internal const string FileVersion = "2019.0.435.19147";

}
