using System;

namespace System.Reflection
{
    /// <summary>
    /// Defines a file version for the current application or assembly.
    /// </summary>
    /// <remarks>
    /// Use this attribute to define a file version string that is different from the assembly version.
    /// For example, some products may use a major, minor scheme for the
    /// assembly version, but a major, minor, and build version for the file version.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyFileVersionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the AssemblyFileVersionAttribute class.
        /// </summary>
        /// <param name="version">A version string.</param>
        public AssemblyFileVersionAttribute(string version)
        {
            // Null is rejected up front so Version is never null once constructed; an empty string
            // is still accepted as given.
            if (version == null) throw new ArgumentNullException("version");
                
            // The setter is private, so this is the only place Version is assigned and it cannot
            // change after the attribute is built.
            Version = version;
        }

        /// <summary>
        /// Gets the file version string for the target application or assembly.
        /// </summary>
        /// <value>A version string.</value>
        public string Version { get; private set; }
    }
}
