namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log duration parameter.
    /// </summary>
    public interface ILogDurationParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        uint Duration { get; set; }
    }
}
