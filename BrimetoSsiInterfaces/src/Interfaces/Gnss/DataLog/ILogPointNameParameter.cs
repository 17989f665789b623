namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log point name parameter.
    /// </summary>
    public interface ILogPointNameParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }
    }
}
