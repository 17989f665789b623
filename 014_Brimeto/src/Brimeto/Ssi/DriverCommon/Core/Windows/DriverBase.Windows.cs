/*
 * Base for Windows drivers that adds an x64 or x86 folder, chosen by pointer size and placed
 * beside the derived driver's assembly, to the process Path so native libraries there can be
 * loaded.
 */
using System;
using System.IO;
using System.Reflection;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Core.Windows
{
  public abstract class DriverBase : DriverCommon.DriverBase
  {
    private static readonly bool Is64Bit = IntPtr.Size == 8;

    protected DriverBase(IApplicationLicense license)
      : base(license)
    {
      var driverDirectory = Path.GetDirectoryName(Assembly.GetAssembly(GetType()).Location);

      string path = Environment.GetEnvironmentVariable("Path");

      if (driverDirectory != null)
      {
        string libraryDirectory = Path.Combine(driverDirectory, Is64Bit ? "x64" : "x86");
        // The substring check stops repeated construction from appending the same folder again.
        if (path == null || !path.Contains(libraryDirectory))
        {
          Environment.SetEnvironmentVariable("Path", path + ";" + libraryDirectory, EnvironmentVariableTarget.Process);
        }
      }
    }
  }
}
