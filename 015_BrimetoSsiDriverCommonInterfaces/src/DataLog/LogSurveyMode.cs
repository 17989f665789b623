namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the current survey mode.
    /// </summary>
    public class LogSurveyMode : ILogSurveyMode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSurveyMode"/> class.
        /// </summary>
        public LogSurveyMode(SurveyMode surveyMode)
        {
            // Stored as given from the receiver report.
            SurveyMode = surveyMode;
        }

        /// <summary>
        /// Gets the used survey mode.
        /// </summary>
        public SurveyMode SurveyMode { get; private set; }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// <see cref="LoggingInfoType.SurveyMode"/>.
        /// </value>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the survey mode in use.
            get { return LoggingInfoType.SurveyMode; }
        }
    }
}
