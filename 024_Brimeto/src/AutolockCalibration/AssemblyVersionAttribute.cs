/*
 * Defines a single-use assembly attribute holding a version string; the constructor rejects null,
 * and the private setter keeps the value fixed after construction.
 */
using System;

namespace AutolockCalibration
{
    /// <summary>
    /// AllowMultiple = false permits one instance per assembly; VersionInfo applies it with its
    /// full namespace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyVersionAttribute : Attribute
    {
        string _version;

        public AssemblyVersionAttribute(string version)
        {
            if (version == null)
                throw new ArgumentNullException("version");

            this.Version = version;
        }

        public string Version
        {
            get { return _version; }
            private set { _version = value; }
        }
    }
}
