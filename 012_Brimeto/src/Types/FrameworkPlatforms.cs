namespace Brimeto.Types
{
    /// <summary>
    /// The platform a protocol assembly is built for.
    /// </summary>
    internal enum FrameworkPlatforms
    {
    }
}
