namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log point code parameter.
    /// </summary>
    public interface ILogPointCodeParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        string Code { get; set; }
    }
}
