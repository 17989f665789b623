using System;

namespace Brimeto.Ssi.Versioning
{
    /// <summary>
    /// Assembly level attribute which specifies the assembly version.
    /// </summary>
    /// <remarks>This class is internal in order to prevent accidental publication of the assembly version.</remarks>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        /// <summary>
        /// Only set through the constructor or the private setter, so the value never changes after
        /// construction.
        /// </summary>
        private string m_Version;

        /// <summary>
        /// Initialises a new instance of the AssemblyVersionAttribute class.
        /// </summary>
        /// <param name="version">The assembly version.</param>
        public AssemblyVersionAttribute(string version)
        {
            // Rejecting null here means Version never returns null.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            this.m_Version = version;
        }

        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        /// <value>The assembly version.</value>
        public string Version
        {
            get
            {
                return this.m_Version;
            }

            // Keep this setter even though nothing in the class calls it; removing it breaks
            // reading the attribute under Mono.
            private set
            {
                // The private accessor is required by Mono. Otherwise it generates the error
                // Cannot read field Version of System.Reflection.AssemblyVersionAttribute
                // due to inaccessible accessors or object model.
                this.m_Version = value;
            }
        }
    }
}
