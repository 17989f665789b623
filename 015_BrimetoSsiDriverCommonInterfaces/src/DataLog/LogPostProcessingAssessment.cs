namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Post Processing Assessment information.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogPostProcessingAssessment : ILogPostProcessingAssessment
    {
        /// <summary>
        /// Captures one post-processing assessment snapshot; all six values are read-only
        /// afterwards.
        /// </summary>
        public LogPostProcessingAssessment(
            double currentHorizontal,
            double currentVertical,
            int numberOfUsedSatellites,
            double currentLoggingDuration,
            double code,
            double carrier)
        {
            // Assigned in the same order as the parameters. Horizontal and vertical share the
            // double type, so a swapped argument at a call site compiles without error.
            CurrentHorizontal = currentHorizontal;
            CurrentVertical = currentVertical;
            NumberOfUsedSatellites = numberOfUsedSatellites;
            // The duration is a double, unlike the uint times in LogTime.
            CurrentLoggingDuration = currentLoggingDuration;
            // Code and carrier are also both doubles, so mixing them up is not caught by the
            // compiler.
            Code = code;
            Carrier = carrier;
        }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// <see cref="LoggingInfoType.PostProcessingAssessment"/>.
        /// </value>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as a post-processing assessment.
            get { return LoggingInfoType.PostProcessingAssessment; }
        }

        /// <summary>
        /// Gets the current horizontal.
        /// </summary>
        public double CurrentHorizontal { get; }

        /// <summary>
        /// Gets the current vertical.
        /// </summary>
        public double CurrentVertical { get; }

        /// <summary>
        /// Gets the number of used satellites.
        /// </summary>
        public int NumberOfUsedSatellites { get; }

        /// <summary>
        /// Gets the current logging duration.
        /// </summary>
        public double CurrentLoggingDuration { get; }

        /// <summary>
        /// Gets the code.
        /// </summary>
        public double Code { get; }

        /// <summary>
        /// Gets the carrier.
        /// </summary>
        public double Carrier { get; }
    }
}
