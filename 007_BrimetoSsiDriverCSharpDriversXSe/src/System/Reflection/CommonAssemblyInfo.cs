using System;
using System.Reflection;

namespace System.Reflection
{
	/// <summary>
	/// Specifies the file version of an assembly manifest.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	class AssemblyFileVersionAttribute : Attribute
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="System.Reflection.AssemblyFileVersionAttribute"/> class.
		/// </summary>
		/// <param name="version">
		/// The file version number.
		/// </param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="version"/> is null.</exception>
		public AssemblyFileVersionAttribute(string version)
		{
			if (version == null)
			{
				throw new ArgumentNullException("version");
			}
			this.Version = version;
		}

		/// <summary>
		/// Gets the file version number of the attributed assembly manifest.
		/// </summary>
		/// <returns>
		/// The string representing the file version of the assembly.
		/// </returns>
		public String Version { get; private set; }
	}
}

/// <summary>
/// Common assembly information for all Brimeto precision SDK assemblies.
/// </summary>
static class CommonAssemblyInfo
{
    internal const string Company = "Brimeto Inc.";
    internal const string Product = "Brimeto Precision SDK";
    internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
    internal const string Version = "2019.0.435.19147";
    internal const string FileVersion = "2019.0.435.19147";
}
