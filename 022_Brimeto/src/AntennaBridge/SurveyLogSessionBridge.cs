/*
 * Adapts a native fast-static survey log session proxy to the managed
 * FastStaticSurveyLogSessionBase. Start, cancel and store each turn the given LogSettings into a
 * fast-static LogSettingsProxy by collecting the ILogParameterProxy held by every parameter. They
 * then pass it to the fast-static view of the session proxy. All three, and the CurrentLogSettings
 * getter, run under one lock because they share _proxyMeasureLogSettings and the base
 * CurrentLogSettings. Parameter creation and type listing are delegated to the GnssSurveyLog
 * passed in, and LogInfoUpdate handlers are forwarded to the native listener methods through a
 * listener container.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace AntennaBridge
{
    internal class SurveyLogSessionBridge : FastStaticSurveyLogSessionBase,
        IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        #region private variables

        private readonly GnssSurveyLog _ssiDataLogSurvey;
        /// <summary>
        /// Native copy of the measurement settings. Each measurement call rebuilds it, a read of
        /// CurrentLogSettings replaces it with what the proxy reports, and a cancel or store sets
        /// it to null.
        /// </summary>
        private LogSettingsProxy _proxyMeasureLogSettings;
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge>
            _logInfoUpdateListenerContainer;

        /// <summary>
        /// Guards the measurement settings while StartMeasurement, CancelMeasurement or
        /// StoreMeasurement rebuild and send them, and while CurrentLogSettings refreshes them.
        /// </summary>
        private readonly object _syncRoot = new object();

        #endregion

        #region Constructors

        public SurveyLogSessionBridge(ProxySensor proxySensor, GnssSurveyLog ssiDataLogSurvey,
            ISurveyLogSessionProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // The container is given the proxy's add and remove listener methods, so LogInfoUpdate
            // subscriptions pass through it to the native session.
            _logInfoUpdateListenerContainer =
                new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge>(proxySensor,
                    ProxyObject.addLogInfoListener, ProxyObject.removeLogInfoListener);
            _ssiDataLogSurvey = ssiDataLogSurvey;
        }

        #endregion

        #region Events

        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add { _logInfoUpdateListenerContainer.Add(value); }
            // ReSharper disable once DelegateSubtraction
            remove { _logInfoUpdateListenerContainer.Remove(value); }
        }

        #endregion

        #region SurveyLogSession

        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            // Creation is left to the GnssSurveyLog; whatever it returns must hold an
            // ILogParameterProxy to be accepted by the measurement calls below.
            return _ssiDataLogSurvey.CreateLogParameter(logParameterType);
        }

        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            return _ssiDataLogSurvey.ConvertLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        public override LogSettings CurrentLogSettings
        {
            get
            {
                lock (_syncRoot)
                {
                    // The proxy is asked on every read. A null answer also clears the managed
                    // copy. A non-null answer only updates the native copy and leaves the managed
                    // settings last assigned here unchanged.
                    var proxyCurrentLogSettings = ProxyObject.getCurrentLogSettings();
                    _proxyMeasureLogSettings = proxyCurrentLogSettings;
                    if (_proxyMeasureLogSettings == null)
                    {
                        base.CurrentLogSettings = null;
                    }
                    return base.CurrentLogSettings;
                }
            }
            protected set { base.CurrentLogSettings = value; }
        }

        public override void StartMeasurement(LogSettings measureLogSettings)
        {
            lock (_syncRoot)
            {
                // Stored before the native settings are built, so an ArgumentException from an
                // unsupported parameter leaves this new value in place without startMeasurement
                // being called.
                CurrentLogSettings = measureLogSettings;
                _proxyMeasureLogSettings = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
                {
                    foreach (var logParameter in measureLogSettings.GetLogParameters())
                    {
                        // Only parameters that hold an ILogParameterProxy, such as the bridge
                        // parameter classes, can be turned into native settings; any other type
                        // aborts with ArgumentException.
                        if (logParameter is IProxyObjectHolder<ILogParameterProxy> proxyObjectHolder)
                        {
                             _proxyMeasureLogSettings.add(proxyObjectHolder.ProxyObject);
                        }
                        else
                        {
                            throw new ArgumentException("Unknown parameter subclass", "measureLogSettings");
                        }
                    }
                }
                InternalFastStatic.startMeasurement(_proxyMeasureLogSettings);
            }
        }

        public override void CancelMeasurement(LogSettings measureLogSettings)
        {
            lock (_syncRoot)
            {
                // Builds the same native settings as StartMeasurement from the given parameters,
                // under _syncRoot.
                _proxyMeasureLogSettings = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
                {
                    foreach (var logParameter in measureLogSettings.GetLogParameters())
                    {
                        if (logParameter is IProxyObjectHolder<ILogParameterProxy> proxyObjectHolder)
                        {
                            _proxyMeasureLogSettings.add(proxyObjectHolder.ProxyObject);
                        }
                        else
                        {
                            throw new ArgumentException("Unknown parameter subclass", "measureLogSettings");
                        }
                    }
                }
                // Both settings are cleared only after the native call returns, so if that call
                // throws, CurrentLogSettings keeps its value.
                InternalFastStatic.cancelMeasurement(_proxyMeasureLogSettings);
                CurrentLogSettings = null;
                _proxyMeasureLogSettings = null;
            }
        }

        public override void StoreMeasurement(LogSettings measureLogSettings)
        {
            lock (_syncRoot)
            {
                // Unlike StartMeasurement, this does not assign CurrentLogSettings first. It
                // builds the native settings the same way and clears both copies after
                // storeMeasurement returns.
                _proxyMeasureLogSettings = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
                {
                    foreach (var logParameter in measureLogSettings.GetLogParameters())
                    {
                        if (logParameter is IProxyObjectHolder<ILogParameterProxy> proxyObjectHolder)
                        {
                            _proxyMeasureLogSettings.add(proxyObjectHolder.ProxyObject);
                        }
                        else
                        {
                            throw new ArgumentException("Unknown parameter subclass", "measureLogSettings");
                        }
                    }
                }
                InternalFastStatic.storeMeasurement(_proxyMeasureLogSettings);
                CurrentLogSettings = null;
                _proxyMeasureLogSettings = null;
            }
        }
        

        private IFastStaticSurveyLogSessionProxy InternalFastStatic
        {
            get
            {
                // Obtained from ProxyObject on each access instead of being cached.
                return ISurveyLogSessionProxy.getFastStaticSurveyLogSession(ProxyObject);
            }
        }

        public override SurveyLogSessionType SurveyLogSessionType
        {
            get
            {
                // Read from the proxy each time and mapped to the managed enum through the table
                // defined on GnssSurveyLog.
                return MappingTable<GnssSurveyLog.SurveyLogSessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>.Map
                    .MapValueToKey(ProxyObject.getSurveyLogSessionType());
            }
        }

        #endregion


        #region Public members
        public ISurveyLogSessionProxy ProxyObject { get; private set; }

        /// <summary>
        /// Has no body; CurrentLogSettings and SurveyLogSessionType query the proxy on each read
        /// instead of relying on a refresh.
        /// </summary>
        public void UpdateFromProxy()
        {

        }

        #endregion
    }
}
