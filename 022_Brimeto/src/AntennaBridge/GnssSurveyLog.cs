/*
 * Adapts a native survey data-log proxy to the managed SsiDataLogSurveyBase API for one connected
 * GNSS sensor. Three mapping tables translate managed enums to proxy enums and back: MapKeyToValue
 * is used on the way into the proxy and MapValueToKey on results coming out. A caller normally
 * creates log parameters with CreateLogParameter, puts them into LogSettings and passes these to
 * StartSurvey. StartSurvey builds a LogSettingsProxy, starts the survey on the proxy and caches a
 * session wrapper chosen by the session type the proxy reports; EndSurvey ends it and clears the
 * cache. Most members throw NotConnectedException unless the owning sensor is connected, and a
 * lock keeps StartSurvey and EndSurvey from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi;

namespace AntennaBridge
{
    class GnssSurveyLog : SsiDataLogSurveyBase
    {
        /// <summary>
        /// ProxySensor that is the owner of this object.
        /// </summary>
        private readonly ProxyGnssSensor proxySensor;

        /// <summary>
        /// the corresponding proxy object.
        /// </summary>
        private ISsiDataLogSurveyProxy proxyDataLogSurvey;

        /// <summary>
        /// Background field for the current log settings.
        /// </summary>
        private LogSettings currentLogSettings;

        /// <summary>
        /// Proxy log settings of the last started survey.
        /// </summary>
        private LogSettingsProxy logSettingsProxy;

        /// <summary>
        /// Background field for the running survey log session.
        /// </summary>
        private ISurveyLogSession cachedRecordingSession;

        /// <summary>
        /// Synchronization object for StartSurvey and EndSurvey.
        /// </summary>
        private readonly object startStopSurveyLockObject = new object();

        /// <summary>
        /// Creates the survey log for a connected sensor.
        /// </summary>
        /// <param name="proxySensor">sensor that owns this object</param>
        /// <param name="interfaceProxy">interface proxy to get the survey log from</param>
        public GnssSurveyLog(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            // The sensor is stored before the connection check, but a disconnected sensor still
            // makes the constructor throw, so no instance exists without a proxy.
            this.proxySensor = proxySensor;
            if (proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            // Every later device call goes through this proxy, so it is fetched once here rather
            // than on each call.
            proxyDataLogSurvey = ISsiDataLogSurveyProxy.getSsiDataLogSurvey(interfaceProxy);
        }

        /// <summary>
        /// mapping of log parameter types to proxy types.
        /// </summary>
        private class LogParameterTypeMap : MappingTable<LogParameterTypeMap, LogParameterType, LogParameterTypeProxy>
        {

            /// <summary>
            /// Do the actual static filling
            /// </summary>
            protected override void Fill()
            {
                // Each Add pairs one managed value with one proxy value, and the same pair serves
                // lookups in both directions. ConvertLogParameterTypes uses this table to map
                // parameter types reported by the proxy back to managed values.
                Add(LogParameterType.LogFile, LogParameterTypeProxy.LogParameterType_LogFile);
                Add(LogParameterType.LogStartTime, LogParameterTypeProxy.LogParameterType_LogStartTime);
                Add(LogParameterType.LogAntennaHeight, LogParameterTypeProxy.LogParameterType_LogAntennaHeight);
                Add(LogParameterType.LogPointCode, LogParameterTypeProxy.LogParameterType_LogPointCode);
                Add(LogParameterType.LogInterval, LogParameterTypeProxy.LogParameterType_LogInterval);
                Add(LogParameterType.LogPointName, LogParameterTypeProxy.LogParameterType_LogPointName);
                // The managed LogPPA value pairs with the proxy value named
                // PostProcessingAssessment; CreateLogParameter uses the same proxy value for
                // LogPPA.
                Add(LogParameterType.LogPPA, LogParameterTypeProxy.LogParameterType_PostProcessingAssessment);
                Add(LogParameterType.LogDuration, LogParameterTypeProxy.LogParameterType_LogDuration);
                Add(LogParameterType.LogDiagnostic, LogParameterTypeProxy.LogParameterType_LogDiagnostic);
                Add(LogParameterType.LogFastStaticTime, LogParameterTypeProxy.LogParameterType_LogFastStaticTime);
            }
        }

        /// <summary>
        /// mapping of survey log session types to proxy types.
        /// </summary>
        public class SurveyLogSessionTypeMap : MappingTable<SurveyLogSessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>
        {

            /// <summary>
            /// Do the actual static filling
            /// </summary>
            protected override void Fill()
            {
                // StartSurvey maps the requested session type through this table, while
                // ListSupportedSessionTypes and ListSupportedSurveyLogParameters map in both
                // directions.
                Add(SurveyLogSessionType.StaticSingle, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle);
                Add(SurveyLogSessionType.ScheduledStaticSingle, SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle);
                Add(SurveyLogSessionType.FastStatic, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
                Add(SurveyLogSessionType.Check, SurveyLogSessionTypeProxy.SurveyLogSessionType_Check);
                // Continue has a pair here like the other types, but StartSurvey creates no
                // session wrapper for it.
                Add(SurveyLogSessionType.Continue, SurveyLogSessionTypeProxy.SurveyLogSessionType_Continue);
                Add(SurveyLogSessionType.StaticSingleOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController);
                Add(SurveyLogSessionType.FastStaticOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController);
            }
        }

        /// <summary>
        ///     Survey Motion State MappingTable
        /// </summary>
        public class SurveyMotionStateMap: MappingTable<SurveyMotionStateMap, SurveyMotionState, SurveyMotionStateProxy>
        {
            /// <summary>
            ///  Fill in mapping
            /// </summary>
            protected override void Fill()
            {
                // Only the CurrentSurveyMotionState getter uses this table, turning the proxy's
                // reported state into a managed value.
                Add(SurveyMotionState.Undefined, SurveyMotionStateProxy.SurveyMotionState_Undefined);
                Add(SurveyMotionState.Roving, SurveyMotionStateProxy.SurveyMotionState_Roving);
                Add(SurveyMotionState.Static, SurveyMotionStateProxy.SurveyMotionState_Static);
                Add(SurveyMotionState.ForceRoving, SurveyMotionStateProxy.SurveyMotionState_ForceRoving);
                Add(SurveyMotionState.FastStatic, SurveyMotionStateProxy.SurveyMotionState_FastStatic);
                Add(SurveyMotionState.StaticKBI, SurveyMotionStateProxy.SurveyMotionState_StaticKBI);
            }
        }

        /// <summary>
        /// 	Current survey motion state of the sensor.
        /// </summary>
        public override SurveyMotionState CurrentSurveyMotionState
        {
            // The state is read live from the proxy on each access, and this getter has no
            // connection check, unlike most other members. The setter discards any value it is
            // given.
            get { return SurveyMotionStateMap.Map.MapValueToKey(proxyDataLogSurvey.getCurrentSurveyMotionState());}
            protected set { }
        }


        /// <summary>
        /// Background field for interval.
        /// </summary>
        private double interval;

        /// <summary>
        /// Background field for isLoggingActive.
        /// </summary>
        private bool isLoggingActive;

        /// <summary>
        /// 	Running SurveyLogSession.
        /// </summary>
        public override ISurveyLogSession RunningSurveyLogSession
        {
            // This only holds the wrapper that StartSurvey created; StartSurvey sets it and
            // EndSurvey sets it to null.
            get { return cachedRecordingSession; }
            set { cachedRecordingSession = value; }
        }

        /// <summary>
        /// 	Current Logsettings.
        /// </summary>
        public override LogSettings CurrentLogSettings
        {
            get
            {
                // The settings come from the local field set by the last StartSurvey or setter,
                // not from the device. Even so, reading them while disconnected throws.
                return (proxySensor.ConnectionState == ConnectionState.Connected)
                    ? currentLogSettings
                    : throw new NotConnectedException();
            }
            set
            {
                if (proxySensor.ConnectionState == ConnectionState.Connected)
                    currentLogSettings = value;
                else
                    throw new NotConnectedException();
            }
        }

        /// <summary>
        /// 	Specifies in which interval the logging is performed:  The log action is triggered each received epoch.
        /// </summary>
        public override double LogInterval
        {
            get
            {
                // The interval is fetched from the proxy on each read; the protected setter writes
                // only the local field and does not change what this getter returns.
                return (proxySensor.ConnectionState == ConnectionState.Connected)
                    ? proxyDataLogSurvey.getLogInterval()
                    : throw new NotConnectedException();
            }
            protected set { interval = value; }
        }


        /// <summary>
        /// 	Shows if logging is currently active
        /// </summary>
        public override bool IsLoggingActive
        {
            get
            {
                    // Whether logging is active is asked of the proxy on each read. The protected
                    // setter only writes the local field after its own connection check.
                    return (proxySensor.ConnectionState == ConnectionState.Connected)
                        ? proxyDataLogSurvey.isLoggingActive()
                        : throw new NotConnectedException();
            }
            protected set
            {
                if (proxySensor.ConnectionState == ConnectionState.Connected)
                    isLoggingActive = value;
                else
                    throw new NotConnectedException();
            }
        }

            #region very special functions

            /// <summary>
            /// 	Starts a survey session. Logging is started immediately when parameter central epoch is set to "NOW"
            /// </summary>
            /// <param name="logSettings">
            /// 	logsettings containing information of how logging should be done
            /// </param>
        public override ISurveyLogSession StartSurvey(LogSettings logSettings)
        {
            // The lock covers both the connection check and the whole start sequence, so EndSurvey
            // cannot clear the cached session while a new one is being built.
            lock (startStopSurveyLockObject)
            {
                if (proxySensor.ConnectionState !=
                    ConnectionState.Connected)
                    throw new NotConnectedException();
                // The settings are stored before the parameters are checked, so if a parameter is
                // rejected below, CurrentLogSettings already returns the new settings.
                currentLogSettings = logSettings;
                // A new proxy settings object is built for each start, holding the proxy value of
                // the requested session type.
                logSettingsProxy =
                    new LogSettingsProxy(MappingTable<SurveyLogSessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>.Map
                        .MapKeyToValue(logSettings.LogSessionType));
                foreach (ILogParameter param in logSettings.GetLogParameters())
                {
                    // A parameter is only usable if it implements
                    // IProxyObjectHolder<ILogParameterProxy>, because only its wrapped proxy
                    // object is added to the proxy settings.
                    IProxyObjectHolder<ILogParameterProxy> logParameterProxy =
                        param as IProxyObjectHolder<ILogParameterProxy>;
                    if (logParameterProxy != null)
                        logSettingsProxy.add(logParameterProxy.ProxyObject);
                    else
                        throw new ArgumentException("Unknown parameter subclass", "logSettings");
                }
                // The proxy starts the survey and returns its own session object, which each
                // wrapper below takes along with the sensor and this log.
                ISurveyLogSessionProxy ssiSurveyLogSessionProxy =
                    proxyDataLogSurvey.startSurvey(logSettingsProxy);
                SurveyLogSessionTypeProxy surveyLogSessionTypeProxy =
                    ssiSurveyLogSessionProxy.getSurveyLogSessionType();
                // The wrapper is chosen by the session type the proxy reports for the started
                // session, not by the type that was requested. For example, a proxy session
                // reporting FastStaticOnController gets a SurveyLogSessionBridge, just like
                // FastStatic.
                switch (surveyLogSessionTypeProxy)
                {
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle:
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController:
                        RunningSurveyLogSession = new ProxySurveyLogSession(proxySensor, this,
                            ssiSurveyLogSessionProxy);
                        break;
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle:
                        RunningSurveyLogSession = new SurveyLogSessionScheduledStaticSingle(proxySensor, this,
                            ssiSurveyLogSessionProxy);
                        break;
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic:
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController:
                        RunningSurveyLogSession = new SurveyLogSessionBridge(proxySensor, this,
                            ssiSurveyLogSessionProxy);
                        break;
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_Check:
                        RunningSurveyLogSession = new ReadOnlySurveyLogSession(proxySensor, this,
                            ssiSurveyLogSessionProxy);
                        break;
                    // For Continue, and for any reported type not listed in this switch, the
                    // cached session is left as it was. StartSurvey then returns the earlier
                    // session, or null if none is cached.
                    case SurveyLogSessionTypeProxy.SurveyLogSessionType_Continue:
                        break;

                }
                return RunningSurveyLogSession;
            }
        }

        /// <summary>
        /// 	Ends the ongoing survey session.
        /// </summary>
        public override void EndSurvey()
        {
            lock (startStopSurveyLockObject)
            {
                if (proxySensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                // The cached session is cleared only after the proxy call returns, so if endSurvey
                // throws, RunningSurveyLogSession still returns the old session.
                proxyDataLogSurvey.endSurvey();
                RunningSurveyLogSession = null;
            }
        }

            #endregion

            /// <summary>
            /// 	Enumerate all SurveyLogSessionTypes that this sensor supports.
            /// </summary>
        public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes()
        {
            // As this method uses yield return, this check and the proxy call below run only when
            // the caller starts to enumerate, not when the method is called.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The using block disposes the proxy enumerator when enumeration finishes or when the
            // caller disposes its own enumerator early.
            using (SurveyLogSessionTypeVector.SurveyLogSessionTypeVectorEnumerator
                surveyLogSessionTypeVectorEnumerator = proxyDataLogSurvey.listSupportedSessionTypes()
                    .GetEnumerator())
            {
                while (surveyLogSessionTypeVectorEnumerator.MoveNext())
                {
                    // Each proxy session type is mapped back to its managed value one at a time,
                    // as the caller iterates.
                    yield return
                        SurveyLogSessionTypeMap.Map.MapValueToKey(
                            surveyLogSessionTypeVectorEnumerator.Current);
                }
            }
        }



        /// <summary>
        /// Resolve a log parameter (LogParameterProxy) into a Parameter
        /// </summary>
        /// <param name="logParameterTypeVector">Proxy object to be resolved</param>
        /// <returns>resolved object in CS.</returns>
        internal IEnumerable<LogParameterType> ConvertLogParameterTypes(
            IEnumerable<LogParameterTypeProxy> logParameterTypeVector)
        {
            // Select is lazy, so each proxy type is mapped only when the result is enumerated. A
            // result enumerated twice maps every element again.
            return logParameterTypeVector.Select(logParameterType =>
                LogParameterTypeMap.Map.MapValueToKey(logParameterType));
        }

        /// <summary>
        /// Overriden to create correct side parameter type
        /// </summary>
        /// <typeparam name="TLogParameter">Type of parameter we are looking for</typeparam>
        /// <param name="logParameterType"></param>
        /// <returns>new log parameter</returns>
        public override TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            // Unlike ListSupportedSessionTypes, this method checks the connection at once, when it
            // is called.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            
            // The match is made on the runtime class of the parameter type object, compared with
            // the class of each known static value, not on object identity. If two known values
            // shared one class, the first test that matches would win, so the order of these tests
            // matters.
            if (logParameterType.GetType() == LogParameterType.LogFile.GetType())
                return
                    (TLogParameter)(object)new LogFileParameterBridge(
                            proxyDataLogSurvey.createLogParameter(LogParameterTypeProxy.LogParameterType_LogFile)
                        );
            if (logParameterType.GetType() == LogParameterType.LogAntennaHeight.GetType())
                return (TLogParameter)(object)new AntennaHeightParameterBridge(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogAntennaHeight));
            if (logParameterType.GetType() == LogParameterType.LogDuration.GetType())
                    return (TLogParameter)(object)new LogDurationParameterBridge(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogDuration));
            if (logParameterType.GetType() == LogParameterType.LogPointCode.GetType())
                return (TLogParameter)(object)new LogParameterPointCode(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointCode));
            if (logParameterType.GetType() == LogParameterType.LogPointName.GetType())
                return (TLogParameter)(object)new LogParameterPointName(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointName));
            if (logParameterType.GetType() == LogParameterType.LogInterval.GetType())
                return (TLogParameter)(object)new LogIntervalParameterBridge(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogInterval));
            if (logParameterType.GetType() == LogParameterType.LogStartTime.GetType())
                return (TLogParameter)(object)new LogParameterStartTime(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogStartTime));
            if (logParameterType.GetType() == LogParameterType.LogFastStaticTime.GetType())
                return (TLogParameter)(object)new LogFastStaticTimeParameterBridge(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogFastStaticTime));
            if (logParameterType.GetType() == LogParameterType.LogDiagnostic.GetType())
                return (TLogParameter)(object)new LogDiagnosticParameterBridge(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_LogDiagnostic));
            // LogPPA is created from the proxy value named PostProcessingAssessment, which matches
            // the pair in LogParameterTypeMap.
            if (logParameterType.GetType() == LogParameterType.LogPPA.GetType())
                return (TLogParameter)(object)new LogParameterPPA(proxyDataLogSurvey
                            .createLogParameter(LogParameterTypeProxy.LogParameterType_PostProcessingAssessment));
            // Parameter types that match none of the known classes are handed to the base
            // implementation, and no proxy parameter is created for them.
            return base.CreateLogParameter(logParameterType);
        }



        /// <summary>
        /// 	Enumerate all message details that this sensor supports for the respectively passed session type.
        /// </summary>
        public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(
            SurveyLogSessionType surveyLogSessionType)
        {
            // This method runs eagerly, so the connection check and the proxy query happen at call
            // time. Only the mapping of the returned proxy types back to managed values is
            // deferred until enumeration.
            if (proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            return
                ConvertLogParameterTypes(proxyDataLogSurvey.listSupportedSurveyLogParameters(
                    SurveyLogSessionTypeMap.Map.MapKeyToValue(surveyLogSessionType)));
        }
    }
}
