namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// PUK of a connection.
    /// </summary>
    public interface IConnectionParameterPuk : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the PUK.
        /// </summary>
        string Puk { get; set; }
    }
}
