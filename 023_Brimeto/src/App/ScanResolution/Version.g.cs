using System;
using System.Reflection;

namespace App.ScanResolution
{		
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	class AssemblyVersionAttribute : Attribute
	{
		public string Version { get; private set; }

		public AssemblyVersionAttribute(string version)
		{
			if (version == null)
			{
				throw new ArgumentNullException("version");
			}
			Version = version;
		}
	}
}
