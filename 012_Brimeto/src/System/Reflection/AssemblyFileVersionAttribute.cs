namespace System.Reflection
{
  /// <summary>
  /// This class implements an assembly file version AttributeTargets.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
  internal class AssemblyFileVersionAttribute : Attribute
  {
    /// <summary>
    /// This constructor create an instance of the AssemblyFileVersionAttribute.
    /// </summary>
    public AssemblyFileVersionAttribute(string version)
    {
      // Only null is rejected. An empty string is accepted as a version.
      if (version == null) { throw new ArgumentNullException("version"); }

      Version = version;
    }

    /// <summary>
    /// Gets the version string.
    /// </summary>
    public string Version { get; private set; }
  }
}
