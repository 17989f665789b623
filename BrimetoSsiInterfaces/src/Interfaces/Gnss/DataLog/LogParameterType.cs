namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Identifies a kind of log parameter.
    /// </summary>
    public class LogParameterType
    {
        /// <summary>
        /// Log parameter type of an <see cref="ILogAntennaHeightParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogAntennaHeightParameter> LogAntennaHeight = new LogParameterType<ILogAntennaHeightParameter>("LogAntennaHeight");

        /// <summary>
        /// Log parameter type of an <see cref="ILogDiagnosticParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogDiagnosticParameter> LogDiagnostic = new LogParameterType<ILogDiagnosticParameter>("LogDiagnostic");

        /// <summary>
        /// Log parameter type of an <see cref="ILogDurationParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogDurationParameter> LogDuration = new LogParameterType<ILogDurationParameter>("LogDuration");

        /// <summary>
        /// Log parameter type of an <see cref="ILogFastStaticTimeParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogFastStaticTimeParameter> LogFastStaticTime = new LogParameterType<ILogFastStaticTimeParameter>("LogFastStaticTime");

        /// <summary>
        /// Log parameter type of an <see cref="ILogFileParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogFileParameter> LogFile = new LogParameterType<ILogFileParameter>("LogFile");

        /// <summary>
        /// Log parameter type of an <see cref="ILogIntervalParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogIntervalParameter> LogInterval = new LogParameterType<ILogIntervalParameter>("LogInterval");

        /// <summary>
        /// Log parameter type of an <see cref="ILogPostProcessingAssessmentParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogPostProcessingAssessmentParameter> LogPPA = new LogParameterType<ILogPostProcessingAssessmentParameter>("LogPPA");

        /// <summary>
        /// Log parameter type of an <see cref="ILogPointCodeParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogPointCodeParameter> LogPointCode = new LogParameterType<ILogPointCodeParameter>("LogPointCode");

        /// <summary>
        /// Log parameter type of an <see cref="ILogPointNameParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogPointNameParameter> LogPointName = new LogParameterType<ILogPointNameParameter>("LogPointName");

        /// <summary>
        /// Log parameter type of an <see cref="ILogStartTimeParameter"/>.
        /// </summary>
        public static readonly LogParameterType<ILogStartTimeParameter> LogStartTime = new LogParameterType<ILogStartTimeParameter>("LogStartTime");

        private readonly string name;

        /// <summary>
        ///     Creates a new instance of the LogParameterType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        protected LogParameterType(string name)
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
