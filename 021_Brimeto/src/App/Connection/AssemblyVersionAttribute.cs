/*
 * Assembly-level attribute that holds one version string; the constructor rejects null with
 * ArgumentNullException, and the Version setter is private, so the value is fixed once
 * constructed.
 */
using System;

namespace App.Connection
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class AssemblyVersionAttribute : Attribute
    {
        private string _Version;
        public AssemblyVersionAttribute(string version)
        {
          if (version == null)
          {
            throw new ArgumentNullException("version");
          }
          Version = version;
        }
        public string Version { get => _Version; private set => _Version = value; }
    }
}
