namespace RSeriesDriver
{
    using System;

    /// <summary>
    /// A custom assembly attribute for a software module.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        /// <summary>
        /// Holds the value for the <see cref="Version"/> property.
        /// </summary>
        private string version;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyVersionAttribute"/> class with the
        /// specified Module version.
        /// </summary>
        /// <param name="version">The version for the module.</param>
        public AssemblyVersionAttribute(string version)
        {
            // A null version is refused here, so Version is never null once the attribute is
            // built.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }

            // The setter is private, so the version is fixed at construction and cannot change
            // afterwards.
            this.Version = version;
        }

        /// <summary>
        /// Gets a string that specifies the version.
        /// The string can be used to uniquely identify the version of the code
        /// or module.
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
