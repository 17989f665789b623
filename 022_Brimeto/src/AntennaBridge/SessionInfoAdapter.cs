/*
 * Translates the session-information proxy into driver-common session lists and forwards session
 * deletion to it. ReadSessionList walks every session in the proxy's list and converts each typed
 * log-info entry into its matching log object, skipping types it does not handle. Session names
 * are wrapped with their proxy, so DeleteSession can hand that proxy back. Both public methods
 * take the same lock, so a read and a delete on one adapter never run at the same time.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;

namespace AntennaBridge
{
    class SessionInfoAdapter : SsiSessionInfoBase
    {
        private readonly ProxyGnssSensor _sensor;
        private readonly ISsiSessionInfoProxy _sessionInfoProxy;

      /// <summary>
      /// Shared lock object for ReadSessionList and DeleteSession.
      /// </summary>
      private readonly object _childHolderGuardian = new object();

        public SessionInfoAdapter(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
          _sensor = proxySensor;
            _sessionInfoProxy = ISsiSessionInfoProxy.getSsiSessionInfo(interfaceProxy);
        }

        public override void DeleteSession(ILogSessionName sessionName)
        {
          //we need to make sure that we are working on our own data
          //therefore we lock here
          lock( _childHolderGuardian )
          {
            // Only names built by ReadSessionList carry a proxy object, so any other
            // ILogSessionName implementation is rejected with an ArgumentException.
            if(!(sessionName is LogSessionNameAdapter))
            {
              throw new ArgumentException("Unknown sessionName subclass", "sessionName");
            }
            // Unwraps the stored proxy and converts it to the proxy's session-name view before
            // deleting.
            _sessionInfoProxy.deleteSession(ILogInfoProxy.getLogSessionName(((LogSessionNameAdapter)sessionName).ProxyObject));
          }
        }

        public override SessionListContainer ReadSessionList()
        {
          lock( _childHolderGuardian )
          {
            var resultSessions = new List<ILogInfoContainer>();
            // One round-trip fetches the whole list. Each session's log infos are then converted
            // in turn, giving one LogInfoContainer per session in proxy order.
            var sessionListProxy = _sessionInfoProxy.readSessionList();
            foreach (var containerProxyObject in sessionListProxy.getSessionInfo())
            {
              // A new list for each session, so entries never leak between containers.
              var logs = new List<ILogInfo>();
              var logInfoList = containerProxyObject.getLogInfoList();
              foreach (var logInfoProxyObject in logInfoList)
              {
                var loggingInfoTypeProxy = logInfoProxyObject.getLoggingInfoType();
                switch (loggingInfoTypeProxy)
                  {
                      case LoggingInfoTypeProxy.LogInfo_LogStartTime:
                          {
                              var logStartDateTime = ILogInfoProxy.getLogStartTime(logInfoProxyObject);
                              // The start time counts seconds from 1970-01-01 00:00:00. For
                              // example, 86400 becomes 1970-01-02 00:00:00.
                              var timeSpan = new DateTime(1970, 1, 1, 0, 0, 0);
                              logs.Add(new LogStartTime(timeSpan.AddSeconds(logStartDateTime.getStartTime())));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_SessionName:
                          {
                              // Wraps a clone of the proxy entry rather than the iterated object.
                              // DeleteSession later unwraps it through ProxyObject.
                              logs.Add(new LogSessionNameAdapter(logInfoProxyObject.clone()));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_LoggingTime:
                          {
                              var logTimeProxy = ILogInfoProxy.getLogTime(logInfoProxyObject);
                              logs.Add(new LogTime(logTimeProxy.getTime()));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_AntennaHeight:
                          {
                              // The height configuration's measurement method is mapped from its
                              // proxy value to the common enum with MeasurementMethodMap.
                              var antennaHeightConfigurationProxy =
                                  ILogInfoProxy.getLogAntennaHeight(logInfoProxyObject).getHeightConfiguration();
                              logs.Add(new LogAntennaHeight(
                                  new AntennaHeightConfiguration(antennaHeightConfigurationProxy.getAntennaHeight(),
                                                                MeasurementMethodMap.Map.MapValueToKey(
                                                                    antennaHeightConfigurationProxy
                                                                        .getMeasurementMethod()))));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_ElevationMask:
                          {
                              var elevationMaskProxy = ILogInfoProxy.getLogElevationMask(logInfoProxyObject);
                              logs.Add(new LogElevationMask(elevationMaskProxy.getElevationMask()));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_Antenna:
                          {
                              var antenna = ILogInfoProxy.getLogAntenna(logInfoProxyObject).getAntenna();
                              // Stays null when the type is neither Internal nor External, and a
                              // LogAntenna holding null is then still added.
                              Brimeto.Ssi.Interfaces.Gnss.Antenna.IAntenna currentAntenna = null;
                              var antennaHeightConfiguration = antenna.getAntennaHeightConfiguration();
                              var supportedMeasurementMethods = antenna.listSupportedMeasurementMethods();
                              var methods = new List<MeasurementMethod>();
                              // Every supported method is mapped in proxy order; an empty proxy
                              // list gives an empty methods list.
                              foreach (var method in supportedMeasurementMethods)
                              {
                                  methods.Add(MeasurementMethodMap.Map.MapValueToKey(method));
                              }

                              var antennaType = antenna.getType();
                              if(antennaType == AntennaTypeProxy.Internal)
                              {
                                  // The internal and external branches build their antennas from
                                  // the same ID, serial number, height configuration and methods,
                                  // and differ only in the class created.
                                  currentAntenna = new AntennaInternal(antenna.getID(),
                                                                                   antenna.getSerialNumber(),
                                                                                   new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(),
                                                                                                                  MeasurementMethodMap.Map.MapValueToKey(
                                                                                                                      antennaHeightConfiguration
                                                                                                                          .getMeasurementMethod())),
                                                                                   methods);
                              }
                              else if (antennaType == AntennaTypeProxy.External)
                              {
                                        currentAntenna = new AntennaExternal(antenna.getID(),
                                                                                   antenna.getSerialNumber(),
                                                                                   new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(),
                                                                                                                  MeasurementMethodMap.Map.MapValueToKey(
                                                                                                                      antennaHeightConfiguration
                                                                                                                          .getMeasurementMethod())),
                                                                                   methods); 
                              }
                              logs.Add(new LogAntenna(currentAntenna));
                              break;
                          }
                      case LoggingInfoTypeProxy.LogInfo_EpochInterval:
                      {
                          var sessionInterval = ILogInfoProxy.getLogInterval(logInfoProxyObject);
                          logs.Add(new LogInterval(sessionInterval.getInterval()));
                          break;
                      }
                      // Point-name and static-epoch entries, like any unlisted type reaching
                      // default, add nothing to the session's logs.
                      case LoggingInfoTypeProxy.LogInfo_PointName:
                              break;
                      case LoggingInfoTypeProxy.LogInfo_StaticEpochs:
                              break;
                      default:
                          {
                              break;
                          }
                  }
              }
              // Added even when no entry was converted, so a session with only skipped types
              // yields an empty container.
              resultSessions.Add(new LogInfoContainer(logs));
            }
            return new SessionListContainer(resultSessions);
          }
        }
    }
}
