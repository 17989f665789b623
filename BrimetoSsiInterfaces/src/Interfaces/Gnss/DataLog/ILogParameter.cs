namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log parameter.
    /// </summary>
    public interface ILogParameter
    {
        /// <summary>
        /// Gets the type of the log parameter.
        /// </summary>
        LogParameterType LogParameterType { get; }
    }
}
