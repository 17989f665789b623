using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the survey log session.
    /// </summary>
    public interface ISurveyLogSession
    {
        /// <summary>
        /// Gets the current log settings.
        /// </summary>
        LogSettings CurrentLogSettings { get; }

        /// <summary>
        /// Gets the survey log session type.
        /// </summary>
        SurveyLogSessionType SurveyLogSessionType { get; }

        /// <summary>
        /// Occurs on log info update.
        /// </summary>
        event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;

        /// <summary>
        /// Gets or sets the log file info.
        /// </summary>
        IReceiverFileInfo LogFileInfo { get; set; }

        /// <summary>
        /// Creates the session log parameter.
        /// </summary>
        /// <typeparam name="TLogParameter">The requested type.</typeparam>
        /// <param name="logParameterType">The log parameter type.</param>
        /// <returns>The session log parameter.</returns>
        TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;

        /// <summary>
        /// Lists the supported session log parameter types.
        /// </summary>
        /// <returns>The supported session log parameter types.</returns>
        IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();

        /// <summary>
        /// Checks if the given log parameter type is supported session log parameter type.
        /// </summary>
        /// <param name="logParameterType">The log parameter type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupportedSessionLogParameterType(LogParameterType logParameterType);
    }
}
