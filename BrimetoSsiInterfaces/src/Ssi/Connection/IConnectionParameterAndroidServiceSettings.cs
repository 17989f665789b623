namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Settings for a connection through an Android service.
    /// </summary>
    public interface IConnectionParameterAndroidServiceSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the Android Context Wrapper object.
        /// </summary>
        object Context { get; set; }

        /// <summary>
        /// Gets or sets the name of the package for which to connect.
        /// </summary>
        string PackageName { get; set; }
    }
}
