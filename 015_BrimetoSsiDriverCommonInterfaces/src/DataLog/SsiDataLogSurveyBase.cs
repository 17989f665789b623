/*
 * Base class for survey data logging drivers. A subclass supplies the state properties,
 * StartSurvey, EndSurvey and the lists of supported session types and log parameters. StartSurvey
 * and EndSurvey get Begin/End pairs through AsyncHelper, and the shorter Begin overloads pass a
 * null state. Both IsSupported overloads search the subclass lists on each call, so a parameter
 * counts as supported only under the session type it is listed for. CreateLogParameter builds a
 * new parameter object for a known parameter type. It needs nothing from the subclass.
 */
using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Provides the base implementation of <see cref="ISsiDataLogSurvey"/>. Is to be used by vendors to ensure backward compatibility in case of interface changes.
    /// </summary>
    public abstract class SsiDataLogSurveyBase : ISsiDataLogSurvey
    {
        /// <inheritdoc />
        public abstract ISurveyLogSession RunningSurveyLogSession { get; set; }

        /// <inheritdoc />
        public abstract LogSettings CurrentLogSettings { get; set; }

        /// <inheritdoc />
        public abstract double LogInterval { get; protected set; }

        /// <inheritdoc />
        public abstract bool IsLoggingActive { get; protected set; }

        /// <inheritdoc />
        public abstract SurveyMotionState CurrentSurveyMotionState { get; protected set; }

        /// <inheritdoc />
        public abstract ISurveyLogSession StartSurvey(LogSettings logSettings);

        /// <inheritdoc />
        public abstract void EndSurvey();

        /// <inheritdoc />
        public abstract System.Collections.Generic.IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();

        /// <inheritdoc />
        public abstract System.Collections.Generic.IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType surveyLogSessionType);

        /// <inheritdoc />
        public virtual IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback, object state) { return AsyncHelper.BeginMethod<LogSettings, ISurveyLogSession>(StartSurvey, logSettings, callback, state); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginStartSurvey(LogSettings logSettings, AsyncCallback callback) { return BeginStartSurvey(logSettings, callback, null); }

        /// <inheritdoc />
        public virtual ISurveyLogSession EndStartSurvey(IAsyncResult asyncResult) { return AsyncHelper.EndMethod<ISurveyLogSession>(asyncResult); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback callback, object state) { return AsyncHelper.BeginMethod(new Action(EndSurvey), callback, state); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback callback) { return BeginEndSurvey(callback, null); }

        /// <inheritdoc />
        public virtual void EndEndSurvey(IAsyncResult asyncResult) { AsyncHelper.EndMethod(asyncResult); }

        /// <inheritdoc />
        public virtual bool IsSupported(SurveyLogSessionType surveyLogSessionType) { return ListSupportedSessionTypes().Contains(surveyLogSessionType); }

        /// <inheritdoc />
        public virtual bool IsSupported(SurveyLogSessionType surveyLogSessionType, LogParameterType logParameterType) { return ListSupportedSurveyLogParameters(surveyLogSessionType).Contains(logParameterType); }

        /// <inheritdoc />
        public virtual TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter
        {
            // Matching compares runtime classes, not instances, so any parameter type object of
            // the same class as LogFile takes this branch. The checks run top to bottom and the
            // first match wins. A null argument throws NullReferenceException at this line. The
            // cast through ILogParameter lets the concrete object convert to the generic
            // TLogParameter. If that type does not fit the created object, the cast throws
            // InvalidCastException.
            if (logParameterType.GetType() == LogParameterType.LogFile.GetType()) { return (TLogParameter) (ILogParameter) new LogFileParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogAntennaHeight.GetType()) { return (TLogParameter) (ILogParameter) new LogAntennaHeightParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogDuration.GetType()) { return (TLogParameter) (ILogParameter) new LogDurationParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogPointCode.GetType()) { return (TLogParameter) (ILogParameter) new LogPointCodeParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogPointName.GetType()) { return (TLogParameter) (ILogParameter) new LogPointNameParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogInterval.GetType()) { return (TLogParameter) (ILogParameter) new LogIntervalParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogStartTime.GetType()) { return (TLogParameter) (ILogParameter) new LogStartTimeParameter(); }
            if (logParameterType.GetType() == LogParameterType.LogFastStaticTime.GetType()) { return (TLogParameter) (ILogParameter) new LogFastStaticTimeParameter(); }
            // Unlike the other branches, the diagnostic parameter is built with explicit
            // constructor values instead of a parameterless constructor.
            if (logParameterType.GetType() == LogParameterType.LogDiagnostic.GetType()) { return (TLogParameter) (ILogParameter) new LogDiagnosticParameter(false, false, 60d); }

            // A parameter type not matched above yields the default value, which is null when
            // TLogParameter is a reference type. An unknown type therefore raises no exception
            // here, so callers must check the result.
            return default(TLogParameter);
        }

        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            // This property is not virtual, so every subclass reports the survey data log
            // interface type whatever session types it supports.
            get { return Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.DataLogSurvey;}
        }
    }
}
