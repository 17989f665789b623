namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Parameter of type log diagnostic parameter.
    /// </summary>
    public interface ILogDiagnosticParameter : ILogParameter
    {
        /// <summary>
        /// Gets or sets the diagnostics.
        /// </summary>
        bool Diagnostics { get; set; }

        /// <summary>
        /// Gets or sets the corrections.
        /// </summary>
        bool Corrections { get; set; }

        /// <summary>
        /// Gets or sets the position interval.
        /// </summary>
        double PositionInterval { get; set; }
    }
}
