/*
 * Declares an assembly-only, single-use attribute that carries one version string, readable
 * through Version and set only by the constructor.
 */
namespace App.Scanner {
    using System;

    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = false)]
    internal class AssemblyVersionAttribute : Attribute
    {
        string version;

        public AssemblyVersionAttribute(
            string version)
        {
            // Null is rejected here, so Version is never null.
            if (version == null) throw new ArgumentNullException(nameof(version));
            this.Version = version;
        }

        public string Version
        {
            get { return this.version; }
            private set { this.version = value; }
        }
    }
}
