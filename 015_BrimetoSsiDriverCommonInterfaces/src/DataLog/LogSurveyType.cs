namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    /// <summary>
    /// Information about the survey type.
    /// </summary>
    public class LogSurveyType : ILogSurveyType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogSurveyType"/> class.
        /// </summary>
        public LogSurveyType(SurveyType surveyType)
        {
            // Stored as given from the receiver report.
            SurveyType = surveyType;
        }

        /// <summary>
        /// Gets the used survey type.
        /// </summary>
        public SurveyType SurveyType { get; private set; }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>
        /// <see cref="LoggingInfoType.SurveyType"/>.
        /// </value>
        public LoggingInfoType LoggingInfoType
        {
            // Constant tag that marks this info as the survey type in use.
            get { return LoggingInfoType.SurveyType; }
        }
    }
}
