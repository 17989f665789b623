namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Identifies a kind of logging information.
    /// </summary>
    public class LoggingInfoType
    {
        /// <summary>
        /// Logging information type of an <see cref="ILogAntenna"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogAntenna> Antenna = new LoggingInfoType<ILogAntenna>("Antenna");

        /// <summary>
        /// Logging information type of an <see cref="ILogAntennaHeight"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogAntennaHeight> AntennaHeight = new LoggingInfoType<ILogAntennaHeight>("AntennaHeight");

        /// <summary>
        /// Logging information type of an <see cref="IAvailableMemory"/>.
        /// </summary>
        public static readonly LoggingInfoType<IAvailableMemory> AvailableMemory = new LoggingInfoType<IAvailableMemory>("AvailableMemory");

        /// <summary>
        /// Logging information type of an <see cref="ILogElevationMask"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogElevationMask> ElevationMask = new LoggingInfoType<ILogElevationMask>("ElevationMask");

        /// <summary>
        /// Logging information type of an <see cref="ILogInterval"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogInterval> EpochInterval = new LoggingInfoType<ILogInterval>("EpochInterval");

        /// <summary>
        /// Logging information type of an <see cref="ILogFileInfo"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogFileInfo> LogFileInfo = new LoggingInfoType<ILogFileInfo>("LogFileInfo");

        /// <summary>
        /// Logging information type of an <see cref="ILogStartTime"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogStartTime> LogStartTime = new LoggingInfoType<ILogStartTime>("LogStartTime");

        /// <summary>
        /// Logging information type of an <see cref="ILogState"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogState> LogState = new LoggingInfoType<ILogState>("LogState");

        /// <summary>
        /// Logging information type of an <see cref="ILogTimeToGo"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogTimeToGo> LogTimeToGo = new LoggingInfoType<ILogTimeToGo>("LogTimeToGo");

        /// <summary>
        /// Logging information type of an <see cref="ILogTime"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogTime> LoggingTime = new LoggingInfoType<ILogTime>("LoggingTime");

        /// <summary>
        /// Logging information type of an <see cref="ILogTimeFastStatic"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogTimeFastStatic> LoggingTimeFastStatic = new LoggingInfoType<ILogTimeFastStatic>("LoggingTimeFastStatic");

        /// <summary>
        /// Logging information type of an <see cref="ILogPointName"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogPointName> PointName = new LoggingInfoType<ILogPointName>("PointName");

        /// <summary>
        /// Logging information type of an <see cref="ILogPostProcessingAssessment"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogPostProcessingAssessment> PostProcessingAssessment = new LoggingInfoType<ILogPostProcessingAssessment>("PostProcessingAssessment");

        /// <summary>
        /// Logging information type of an <see cref="ILogSessionName"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogSessionName> SessionName = new LoggingInfoType<ILogSessionName>("SessionName");

        /// <summary>
        /// Logging information type of an <see cref="ILogSessionState"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogSessionState> SessionState = new LoggingInfoType<ILogSessionState>("SessionState");

        /// <summary>
        /// Logging information type of an <see cref="ILogStaticEpochs"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogStaticEpochs> StaticEpochs = new LoggingInfoType<ILogStaticEpochs>("StaticEpochs");

        /// <summary>
        /// Logging information type of an <see cref="ILogSurveyMode"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogSurveyMode> SurveyMode = new LoggingInfoType<ILogSurveyMode>("SurveyMode");

        /// <summary>
        /// Logging information type of an <see cref="ILogSurveyMotionState"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogSurveyMotionState> SurveyMotionState = new LoggingInfoType<ILogSurveyMotionState>("SurveyMotionState");

        /// <summary>
        /// Logging information type of an <see cref="ILogSurveyType"/>.
        /// </summary>
        public static readonly LoggingInfoType<ILogSurveyType> SurveyType = new LoggingInfoType<ILogSurveyType>("SurveyType");

        private readonly string name;

        /// <summary>
        ///     Creates a new instance of the LoggingInfoType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        protected LoggingInfoType(string name)
        {
            this.name = name;
        }

        /// <summary>
        ///     Returns the name of the type.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
