using System;

namespace Brimeto.Ssi.Interfaces.Scanner.Internal
{
    /// <summary>
    /// Assembly version for Scanner
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class InstallVersionAttribute : Attribute
    {
        /// <summary>
        /// Install version field
        /// </summary>
        private string version;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallVersionAttribute"/> class.
        /// </summary>
        /// <param name="version">Version information from source control</param>
        public InstallVersionAttribute(string version)
        {
            // Null is refused so that Version is never null; an empty string is still accepted.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }
            
            // Attribute arguments are fixed when compiled and the setter is private, so the value
            // cannot change at runtime.
            Version = version;
        }

        /// <summary>
        /// Gets version string
        /// </summary>
        public string Version
        {
            get
            {
                return this.version;
            }

            private set
            {
                this.version = value;
            }
        }
    }
}
