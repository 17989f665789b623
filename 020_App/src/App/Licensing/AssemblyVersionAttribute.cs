/*
 * Assembly-level attribute, allowed once per assembly, that holds one version string; the
 * constructor rejects null, and the value is fixed once built.
 */
namespace App.Licensing
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        public AssemblyVersionAttribute(string version)
        {
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version { get; private set; }
    }
}
