namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the survey motion state.
    /// </summary>
    public class LogSurveyMotionState : ILogSurveyMotionState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSurveyMotionState"/> class.
        /// </summary>
        public LogSurveyMotionState(SurveyMotionState surveyMotionState)
        {
            // Stored as given from the receiver report.
            SurveyMotionState = surveyMotionState;
        }

        /// <summary>
        /// Gets the static survey state.
        /// </summary>
        public SurveyMotionState SurveyMotionState { get; private set; }

        /// <summary>
        /// Gets the logging information type.
        /// </summary>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the survey motion state.
            get { return LoggingInfoType.SurveyMotionState; }
        }
    }
}
