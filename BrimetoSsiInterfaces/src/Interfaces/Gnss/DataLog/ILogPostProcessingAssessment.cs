namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the log post processing assessment.
    /// </summary>
    public interface ILogPostProcessingAssessment : ILogInfo
    {
        /// <summary>
        /// Gets the current horizontal.
        /// </summary>
        double CurrentHorizontal { get; }

        /// <summary>
        /// Gets the current vertical.
        /// </summary>
        double CurrentVertical { get; }

        /// <summary>
        /// Gets the number of used satellites.
        /// </summary>
        int NumberOfUsedSatellites { get; }

        /// <summary>
        /// Gets the current logging duration.
        /// </summary>
        double CurrentLoggingDuration { get; }

        /// <summary>
        /// Gets the code.
        /// </summary>
        double Code { get; }

        /// <summary>
        /// Gets the carrier.
        /// </summary>
        double Carrier { get; }
    }
}
