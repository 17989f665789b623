using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Brimeto.Types;
using Brimeto.Xnp.Wrapper.Reflection;

namespace Brimeto.Xnp.Wrapper
{
    internal abstract partial class XnpClientHandlerBase
    {
        /// <summary>
        /// Searches the additional assembly paths with each additional search pattern for
        /// assemblies tagged with the given version, and loads them. Returns whether any was found.
        /// </summary>
        private bool LoadProtocolAssembly(string versionTag, int versionNumber)
        {
            var assemblies = new List<Assembly>();
            var versions = new List<VersionTagAttribute> { new VersionTagAttribute(versionTag, versionNumber) };
            DirectoryInfo[] paths = AdditionalAssemblyPaths.Select(path => new DirectoryInfo(path)).ToArray();

            foreach (string searchPattern in AdditionalAssemblySearchPatterns)
            {
                DeviceSetupHelper.GetProtocolAssemblies(paths, ref assemblies, searchPattern, versions);
            }

            foreach (Assembly assembly in assemblies)
            {
                LoadAssembly(assembly);
            }

            return assemblies.Count > 0;
        }
    }
}
