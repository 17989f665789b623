namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log interval parameter.
    /// </summary>
    public interface ILogIntervalParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        double Interval { get; set; }
    }
}
