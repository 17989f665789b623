namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Additional diagnostic data for the connection log.
    /// </summary>
    public interface IConnectionParameterDiagnosticSettings : IConnectionParameter
    {
        /// <summary>
        /// Sets the diagnostic value with the specified key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        void Set(string key, object value);
    }
}
