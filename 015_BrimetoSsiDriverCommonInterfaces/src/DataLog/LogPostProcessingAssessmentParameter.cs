namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Log Post Processing Assessment information.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogPostProcessingAssessmentParameter : ILogPostProcessingAssessmentParameter
    {
        /// <summary>
        /// Gets the log parameter type.
        /// </summary>
        /// <value>
        /// <see cref="LogParameterType.LogPPA"/>.
        /// </value>
        public LogParameterType LogParameterType
        {
            // Constant tag that marks this parameter as the post-processing assessment request;
            // BaseInfo may stay null.
            get { return LogParameterType.LogPPA; }
        }

        /// <summary>
        /// Gets or sets the information about the base station(s).
        /// </summary>
        /// <remarks>
        /// If the property is null, the post processing assessment will help to select the base station.
        /// </remarks>
        public virtual PostProcessingBaseInfo BaseInfo { get; set; }
    }
}
