/*
 * Holds the assembly's version string, which may not be null; only one such attribute is allowed
 * per assembly.
 */
using System;
namespace DeviceMessages
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	internal class AssemblyVersionAttribute : Attribute
	{
		public AssemblyVersionAttribute(string version)
		{
			if (version == null)
			{
				throw new ArgumentNullException("version");
			}
			Version = version;
		}

		public string Version { get; private set; }
	}
}
