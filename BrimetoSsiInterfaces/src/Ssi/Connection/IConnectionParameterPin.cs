namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// PIN of a connection.
    /// </summary>
    public interface IConnectionParameterPin : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the PIN.
        /// </summary>
        string Pin { get; set; }
    }
}
