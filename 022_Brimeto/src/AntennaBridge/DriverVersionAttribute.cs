/*
 * Assembly-level attribute that carries a driver version string; an assembly can have at most one,
 * and a null version throws ArgumentNullException.
 */
using System;

namespace AntennaBridge
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
  internal class DriverVersionAttribute : Attribute
  {
    public DriverVersionAttribute(string version)
    {
      if (version == null)
        throw new ArgumentNullException("version");
      Version = version;
    }
    public string Version { get; private set; }
  }
}
