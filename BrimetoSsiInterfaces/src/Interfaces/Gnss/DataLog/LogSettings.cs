using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    ///     Settings a survey log session is started with.
    /// </summary>
    public class LogSettings
    {
        /// <summary>
        ///     Gets the type of the log session.
        /// </summary>
        public SurveyLogSessionType LogSessionType { get; private set; }

        private readonly IEnumerable<ILogParameter> logParameters;

        /// <summary>
        ///     Creates a new instance of the LogSettings.
        /// </summary>
        /// <param name="logSessionType">The type of the log session.</param>
        /// <param name="logParameters">The log parameters.</param>
        public LogSettings(SurveyLogSessionType logSessionType, IEnumerable<ILogParameter> logParameters)
        {
            LogSessionType = logSessionType;
            this.logParameters = logParameters;
        }

        /// <summary>
        ///     Gets the log parameters.
        /// </summary>
        /// <returns>The log parameters.</returns>
        public IEnumerable<ILogParameter> GetLogParameters()
        {
            return logParameters;
        }
    }
}
