/*
 * Receives log info updates from the driver proxy and turns them into domain event arguments
 * queued for later dispatch. onLogInfoUpdate converts the proxy container by walking its entries,
 * picking a branch by each entry's logging info type and building the matching domain log info
 * object. Nested mapping tables translate proxy enum values back to domain enums. The resulting
 * container is wrapped in LogInfoUpdateEventArgs and handed to EventInvokeQueue; nothing in this
 * class raises EventHandler directly.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace AntennaBridge
{
    internal class LogInfoListenerBridge : ILogInfoListenerProxy, IListenerBridge<LogInfoUpdateEventArgs>
    {
        /// <summary>
        /// Leaves both properties null, so updates are dropped until EventInvokeQueue is assigned.
        /// </summary>
        public LogInfoListenerBridge()
        {
        }

        public IEventInvokeQueue<LogInfoUpdateEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<LogInfoUpdateEventArgs> EventHandler { get; set; }
        public override void onLogInfoUpdate(LogInfoUpdateProxy logInfoUpdate)
        {
            // Without a queue the update is discarded before any conversion work is done.
            if (EventInvokeQueue == null)
            {
                return;
            }

            // Conversion runs on the caller's thread, before the args reach the queue.
            EventInvokeQueue.Enqueue(new LogInfoUpdateEventArgs(NewLogInfoContainer(logInfoUpdate.getLogInfoContainer())));
        }

        private static ILogInfoContainer NewLogInfoContainer(LogInfoContainerProxy logInfoContainerProxy)
        {
            // Entries keep the order of the proxy list, and each input entry adds one output
            // element.
            List<ILogInfo> logInfoList = new List<ILogInfo>();
            foreach (ILogInfoProxy logInfoProxy in logInfoContainerProxy.getLogInfoList())
            {
                // Stays null if the type matches no branch below, and that null is still added to
                // the list.
                ILogInfo newLogInfo = null;
                // getLoggingInfoType is called again for each comparison until one matches, so
                // PostProcessingAssessment or an unmatched type costs nineteen calls.
                if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_AvailableMemory)
                {
                    newLogInfo = new AvailableMemory((ulong)ILogInfoProxy.getAvailableMemory(logInfoProxy).getBytes());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LogFileInfo)
                {
                    newLogInfo = new LogFileInfo(new ReceiverFileInfoAdapter(ILogInfoProxy.getLogFileInfo(logInfoProxy).getReceiverFileInfo()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LoggingTime)
                {
                    // Logging time, time to go, interval, static epochs and elevation mask are
                    // each passed through unconverted from their single proxy getter.
                    newLogInfo = new LogTime(ILogInfoProxy.getLogTime(logInfoProxy).getTime());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LogStartTime)
                {
                    // The proxy start time is treated as seconds and added to this base at the
                    // start of 1970, which has Kind Unspecified; for example, 3600 yields one
                    // o'clock on that first day.
                    var startTimeStandard = new DateTime(1970, 1, 1);
                    newLogInfo = new LogStartTime(startTimeStandard.AddSeconds(ILogInfoProxy.getLogStartTime(logInfoProxy).getStartTime()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LoggingTimeFastStatic)
                {
                    ILogTimeFastStaticProxy logTimeFastStaticProxy = ILogInfoProxy.getLogTimeFastStatic(logInfoProxy);
                    // The three fast static times go to LogTimeFastStatic in the getter order 4SV,
                    // 5SV, 6SV.
                    newLogInfo = new LogTimeFastStatic(logTimeFastStaticProxy.getTime4SV(), logTimeFastStaticProxy.getTime5SV(), logTimeFastStaticProxy.getTime6SV());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LogState)
                {
                    // MapValueToKey turns the proxy enum back into the domain enum using
                    // ActivityStateMap's Fill pairs; for example, LogActivityState_Active becomes
                    // LogActivityState.Active.
                    newLogInfo = new LogState(ActivityStateMap.Map.MapValueToKey(ILogInfoProxy.getLogState(logInfoProxy).getLogActivityState()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_LogTimeToGo)
                {
                    newLogInfo = new LogTimeToGo(ILogInfoProxy.getLogTimeToGo(logInfoProxy).getTime());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_SessionState)
                {
                    newLogInfo = new LogSessionState(SessionStateMap.Map.MapValueToKey(ILogInfoProxy.getLogSessionState(logInfoProxy).getSessionState()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_SurveyMode)
                {
                    newLogInfo = new LogSurveyMode(SurveyModeMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyMode(logInfoProxy).getSurveyMode()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_SurveyMotionState)
                {
                    // Uses a mapping table reached through GnssSurveyLog rather than one nested in
                    // this class.
                    newLogInfo = new LogSurveyMotionState(GnssSurveyLog.SurveyMotionStateMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyMotionState(logInfoProxy).getSurveyMotionState()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_SurveyType)
                {
                    newLogInfo = new LogSurveyType(SurveyTypeMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyType(logInfoProxy).getSurveyType()));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_AntennaHeight)
                {
                    // Height and measurement method come from the same configuration proxy, and
                    // only the method goes through MeasurementMethodMap.
                    AntennaHeightConfigurationProxy heightConfigurationProxy = ILogInfoProxy.getLogAntennaHeight(logInfoProxy).getHeightConfiguration();
                    newLogInfo = new LogAntennaHeight(new AntennaHeightConfiguration(heightConfigurationProxy.getAntennaHeight(),
                                                                                     MeasurementMethodMap.Map.MapValueToKey(heightConfigurationProxy.getMeasurementMethod())));
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_PointName)
                {
                    // Point and session names are stored exactly as the proxy returns them.
                    newLogInfo = new LogPointName(ILogInfoProxy.getLogPointName(logInfoProxy).getName());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_SessionName)
                {
                    newLogInfo = new LogSessionName(ILogInfoProxy.getLogSessionName(logInfoProxy).getName());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_Antenna)
                {
                    IAntennaProxy antennaProxy = ILogInfoProxy.getLogAntenna(logInfoProxy).getAntenna();

                    // Stays null for any antenna type other than Internal or External, and
                    // LogAntenna then receives null.
                    IAntenna antenna = null;
                    AntennaHeightConfigurationProxy antennaHeightConfigurationProxy = antennaProxy.getAntennaHeightConfiguration();
                    // Built the same way as the height configuration in the LogInfo_AntennaHeight
                    // branch.
                    AntennaHeightConfiguration heightConfiguration = new AntennaHeightConfiguration(antennaHeightConfigurationProxy.getAntennaHeight(),
                                                                                                    MeasurementMethodMap.Map.MapValueToKey(antennaHeightConfigurationProxy.getMeasurementMethod()));

                    // Each supported method in the proxy vector is mapped in turn, keeping the
                    // vector's order.
                    List<MeasurementMethod> measurementList = new List<MeasurementMethod>();
                    MeasurementMethodVector measurementMethodVector = antennaProxy.listSupportedMeasurementMethods();
                    foreach (var measurementmethod in measurementMethodVector)
                    {
                        measurementList.Add(MeasurementMethodMap.Map.MapValueToKey(measurementmethod));
                    }

                    var antennaType = antennaProxy.getType();
                    switch (antennaType)
                    {
                        case AntennaTypeProxy.Internal:
                        case AntennaTypeProxy.External:
                            // Both cases share one body. The conditional picks AntennaExternal or
                            // AntennaInternal, and either gets the same ID, serial number, height
                            // configuration and method list.
                            antenna = antennaType == AntennaTypeProxy.External
                                ? (IAntenna)new AntennaExternal(antennaProxy.getID(), antennaProxy.getSerialNumber(),
                                      heightConfiguration, measurementList)
                                : new AntennaInternal(antennaProxy.getID(), antennaProxy.getSerialNumber(),
                                      heightConfiguration, measurementList);
                            break;
                    }

                    newLogInfo = new LogAntenna(antenna);
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_EpochInterval)
                {
                    newLogInfo = new LogInterval(ILogInfoProxy.getLogInterval(logInfoProxy).getInterval());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_StaticEpochs)
                {
                    newLogInfo = new LogStaticEpochs(ILogInfoProxy.getLogStaticEpochs(logInfoProxy).getEpochs());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_ElevationMask)
                {
                    newLogInfo = new LogElevationMask(ILogInfoProxy.getLogElevationMask(logInfoProxy).getElevationMask());
                }
                else if (logInfoProxy.getLoggingInfoType() == LoggingInfoTypeProxy.LogInfo_PostProcessingAssessment)
                {
                    // Six values are read from one assessment proxy and passed in the order
                    // horizontal, vertical, used satellites, logging duration, code, carrier.
                    ILogPostProcessingAssessmentProxy logPostProcessingAssessmentProxy =
                        ILogInfoProxy.getLogPostProcessingAssessment(logInfoProxy);
                    newLogInfo = new LogPostProcessingAssessment(logPostProcessingAssessmentProxy.getCurrentHorizontal(),
                        logPostProcessingAssessmentProxy.getCurrentVertical(),
                        logPostProcessingAssessmentProxy.getNumberOfUsedSatellites(),
                        logPostProcessingAssessmentProxy.getCurrentLoggingDuration(),
                        logPostProcessingAssessmentProxy.getCode(),
                        logPostProcessingAssessmentProxy.getCarrier());
                }

                logInfoList.Add(newLogInfo);
            }

            // The container is built once, after the loop; an empty proxy list yields an empty
            // container.
            return new LogInfoContainer(logInfoList);
        }

        /// <summary>
        /// Each nested map pairs a domain enum as key with a proxy enum as value. Fill lists the
        /// pairs, and MapValueToKey looks up a proxy value to find its domain key.
        /// </summary>
        private class ActivityStateMap : MappingTable<ActivityStateMap, LogActivityState, LogActivityStateProxy>
        {
            protected override void Fill()
            {
                Add(LogActivityState.Active, LogActivityStateProxy.LogActivityState_Active);
                Add(LogActivityState.Inactive, LogActivityStateProxy.LogActivityState_Inactive);
            }
        }

        private class SessionStateMap : MappingTable<SessionStateMap, SessionState, SessionStateProxy>
        {
            protected override void Fill()
            {
                Add(SessionState.Active, SessionStateProxy.SessionState_Active);
                Add(SessionState.Ready, SessionStateProxy.SessionState_Ready);
                Add(SessionState.Waiting, SessionStateProxy.SessionState_Waiting);
            }
        }

        private class SurveyTypeMap : MappingTable<SurveyTypeMap, SurveyType, SurveyTypeProxy>
        {
        }

        private class SurveyModeMap : MappingTable<SurveyModeMap, SurveyMode, SurveyModeProxy>
        {
            protected override void Fill()
            {
                Add(SurveyMode.Auto, SurveyModeProxy.SurveyMode_Auto);
                Add(SurveyMode.Manual, SurveyModeProxy.SurveyMode_Manual);
                Add(SurveyMode.Scheduled, SurveyModeProxy.SurveyMode_Scheduled);
                Add(SurveyMode.NoSurvey, SurveyModeProxy.SurveyMode_NoSurvey);
            }
        }
    }
}
