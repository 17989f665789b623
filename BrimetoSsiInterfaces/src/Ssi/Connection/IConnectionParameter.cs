namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A parameter of a connection, passed to the sensor in the <see cref="ConnectionSettings"/>.
    /// </summary>
    public interface IConnectionParameter
    {
        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        ConnectionParameterType Type { get; }
    }
}
