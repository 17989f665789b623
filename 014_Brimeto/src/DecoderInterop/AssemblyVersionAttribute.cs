/*
 * Assembly-level attribute holding a version string; it may appear only once per assembly and
 * rejects a null version.
 */
using System;

namespace DecoderInterop
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=false)]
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
