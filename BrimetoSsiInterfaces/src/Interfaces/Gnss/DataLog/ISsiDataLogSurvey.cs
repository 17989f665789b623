using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Methods and properties of the data log survey interface of a GNSS receiver.
    /// </summary>
    public interface ISsiDataLogSurvey : ISsiInterface
    {
        /// <summary>
        /// Gets or sets the running survey log session.
        /// </summary>
        ISurveyLogSession RunningSurveyLogSession { get; set; }

        /// <summary>
        /// Gets or sets the current log settings.
        /// </summary>
        LogSettings CurrentLogSettings { get; set; }

        /// <summary>
        /// Gets the log interval.
        /// </summary>
        double LogInterval { get; }

        /// <summary>
        /// Gets the is logging active.
        /// </summary>
        bool IsLoggingActive { get; }

        /// <summary>
        /// Gets the current survey motion state.
        /// </summary>
        SurveyMotionState CurrentSurveyMotionState { get; }

        /// <summary>
        /// Starts the survey.
        /// </summary>
        /// <param name="logSettings">The log settings.</param>
        /// <returns>The start survey.</returns>
        ISurveyLogSession StartSurvey(LogSettings logSettings);

        /// <summary>
        /// Ends the survey.
        /// </summary>
        void EndSurvey();

        /// <summary>
        /// Lists the supported session types.
        /// </summary>
        /// <returns>The supported session types.</returns>
        IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

        /// <summary>
        /// Lists the supported survey log parameters.
        /// </summary>
        /// <param name="surveyLogSessionType">The survey log session type.</param>
        /// <returns>The supported survey log parameters.</returns>
        IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

        /// <summary>
        /// Async version of StartSurvey().
        /// </summary>
        /// <param name="logSettings">The log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartSurvey().
        /// </summary>
        /// <param name="logSettings">The log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The start survey.</returns>
        ISurveyLogSession EndStartSurvey(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of EndSurvey().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginEndSurvey(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of EndSurvey().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginEndSurvey(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndEndSurvey(IAsyncResult asyncResult);

        /// <summary>
        /// Checks if the given survey log session type is supported.
        /// </summary>
        /// <param name="surveyLogSessionType">The survey log session type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(SurveyLogSessionType surveyLogSessionType);

        /// <summary>
        /// Checks if the given survey log session type is supported.
        /// </summary>
        /// <param name="surveyLogSessionType">The survey log session type.</param>
        /// <param name="logParameterType">The log parameter type.</param>
        /// <returns>True if so; otherwise false</returns>
        bool IsSupported(SurveyLogSessionType surveyLogSessionType, LogParameterType logParameterType);

        /// <summary>
        /// Creates the log parameter.
        /// </summary>
        /// <typeparam name="TLogParameter">The requested type.</typeparam>
        /// <param name="logParameterType">The log parameter type.</param>
        /// <returns>The log parameter.</returns>
        TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;
    }
}
