/*
 * Declares an attribute that can be applied once per assembly and stores one version string, which
 * is set in the constructor and readable through a property with a private setter.
 */
using System;

namespace App.BuildInfo
{
    /// <summary>  
    /// Class to define the version
    /// </summary>  
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyVersionAttribute : Attribute
    {
        private string version;

        public AssemblyVersionAttribute(string version)
        {
            // Only null is rejected; an empty string is stored as given.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.Version = version;
        }

        public string Version
        {
            get { return version; }
            private set { version = value; }
        }
    }
}
