using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Windows;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace AntennaBridge
{
    /// <summary>
    /// Proxy survey log session implementation for scheduled static single sessions
    /// </summary>
    internal class SurveyLogSessionScheduledStaticSingle : ScheduledStaticSingleSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        readonly GnssSurveyLog _ssiDataLogSurvey;
        readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge> _LogInfoUpdateEventHandler;
        ISurveyLogSessionProxy _ProxyObject;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxySensor"></param>
        /// <param name="ssiDataLogSurvey"></param>
        /// <param name="proxyObject"></param>
        public SurveyLogSessionScheduledStaticSingle(ProxySensor proxySensor, GnssSurveyLog ssiDataLogSurvey, ISurveyLogSessionProxy proxyObject)
        {
            // The proxy object is assigned first because the listener container below is built
            // from its add and remove methods; swapping these lines would dereference a null
            // proxy.
            ProxyObject = proxyObject;
            // Subscriptions go through the container, so the native listener is added and removed
            // through the proxy rather than by this class directly.
            _LogInfoUpdateEventHandler = new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge>(proxySensor, ProxyObject.addLogInfoListener, ProxyObject.removeLogInfoListener);
            _ssiDataLogSurvey = ssiDataLogSurvey;
        }

        /// <summary>
        /// LogInfoUpdateEvent implemented with the ListernerBridgeContainer
        /// </summary>
        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add
            {
                // Every handler is forwarded to the container, which keeps the bridge to the
                // native listener; no handler list is kept in this class.
                _LogInfoUpdateEventHandler.Add(value);
            }
            remove
            {
                _LogInfoUpdateEventHandler.Remove(value);
            }
        }

        /// <summary>
        /// Implmented member variable for CurrentLogSettings
        /// </summary>
        LogSettings _LogSettings;

        /// <summary>
        /// Interface implemtnation
        /// </summary>
        public override LogSettings CurrentLogSettings
        {
            get
            {
                return _LogSettings;
            }
            protected set
            {
                _LogSettings = value;
            }
        }

        IReceiverFileInfo _receiverFileInfo;
        public override IReceiverFileInfo LogFileInfo
        {
            get
            {
                return _receiverFileInfo;
            }
            set
            {
                _receiverFileInfo = value;
            }
        }

        /// <summary>
        /// Create a logg parameter
        /// </summary>
        /// <typeparam name="TLogParameter"></typeparam>
        /// <param name="logParameterType"></param>
        /// <returns></returns>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>
            (LogParameterType<TLogParameter> logParameterType)
        {
            // Parameter creation is delegated to the survey log object passed to the constructor,
            // not to the session proxy.
            return _ssiDataLogSurvey.CreateLogParameter(logParameterType);
        }

        /// <summary>
        /// list supported log parameters
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            // The proxy returns native parameter types, which the survey log object converts into
            // managed LogParameterType values before they reach the caller.
            return _ssiDataLogSurvey.ConvertLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        /// <summary>
        /// Interface implementation of the IProxyObjectHolder
        /// </summary>
        public ISurveyLogSessionProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }
            private set
            {
                _ProxyObject = value;
            }
        }

        /// <summary>
        /// Get the session logging type
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            get
            {
                // The native session type is converted back to the managed enum through the shared
                // map, so each native value must have an entry there.
                return GnssSurveyLog.SurveyLogSessionTypeMap.Map.MapValueToKey(ProxyObject.getSurveyLogSessionType());
            }
        }

        /// <summary>
        /// update the value form the proxy
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
