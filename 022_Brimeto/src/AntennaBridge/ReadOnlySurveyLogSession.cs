/*
 * Represents a survey log session that can be observed but not configured. The session type is
 * fixed at Continue. Creating or listing session log parameters throws
 * OperationNotSupportedException, which tells the caller to restart in Continue mode.
 * LogInfoUpdate subscriptions still reach the native ISurveyLogSessionProxy through a
 * ListenerBridgeContainer, which is given two local methods that forward to the proxy's add and
 * remove listener calls. Log settings and file info are held only in local fields.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Windows;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace AntennaBridge
{
    /// <summary>
    /// Implementation of the read only survey log session
    /// </summary>
    internal class ReadOnlySurveyLogSession : SurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        GnssSurveyLog _ssiDataLogSurvey;
        readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge> _LogInfoUpdateEventHandler;
        ISurveyLogSessionProxy _ProxyObject;

        public ReadOnlySurveyLogSession(ProxySensor proxySensor, GnssSurveyLog ssiDataLogSurvey, ISurveyLogSessionProxy proxyObject)
        {
            ProxyObject = proxyObject;
            _ssiDataLogSurvey = ssiDataLogSurvey;

            // These wrappers read ProxyObject at the moment each listener is added or removed,
            // rather than binding the proxy's own methods here, so the container holds no delegate
            // tied to a particular proxy instance.
            _LogInfoUpdateEventHandler = new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerBridge>(proxySensor, AddLogInfoUpdateListener, RemoveLogInfoUpdate);
        }

        /// <summary>
        /// Add log info listener
        /// </summary>
        /// <param name="listener"></param>
        void AddLogInfoUpdateListener(LogInfoListenerBridge listener)
        {
            // Forwards the bridge listener created by the container to whichever proxy ProxyObject
            // holds at call time.
            ProxyObject.addLogInfoListener(listener);
        }

        /// <summary>
        /// Remove log info listener
        /// </summary>
        /// <param name="listener"></param>
        void RemoveLogInfoUpdate(LogInfoListenerBridge listener)
        {
            // Forwards removal to the proxy held now; the private setter is used only in the
            // constructor, so this is the same proxy the listener was added to.
            ProxyObject.removeLogInfoListener(listener);
        }


        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add
            {
                // Subscriptions are still accepted in read-only mode; only the parameter
                // operations are refused.
                _LogInfoUpdateEventHandler.Add(value);
            }
            remove
            {
                _LogInfoUpdateEventHandler.Remove(value);
            }
        }

        LogSettings _LogSettings;

        public override LogSettings CurrentLogSettings
        {
            get
            {
                // Null unless the protected setter has been called, since nothing in this class
                // assigns the field.
                return _LogSettings;
            }
            protected set
            {
                _LogSettings = value;
            }
        }



        /// <summary>
        /// Get the session logging type
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            get
            {
                // Fixed value; unlike the writable session, this property never queries the proxy
                // for its session type.
                return SurveyLogSessionType.Continue;
            }
        }

        IReceiverFileInfo _receiverFileInfo;
        public override IReceiverFileInfo LogFileInfo
        {
            get
            {
                // Kept locally only; assigning it does not reach the native session.
                return _receiverFileInfo;
            }
            set
            {
                _receiverFileInfo = value;
            }
        }

        /// <summary>
        /// Not implemented should throw Ssi.OperationNotSupportedException
        /// </summary>
        /// <typeparam name="TLogParameter"></typeparam>
        /// <param name="logParameterType"></param>
        /// <returns></returns>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>
             (LogParameterType<TLogParameter> logParameterType)
        {
            // Refuses every parameter type without touching the proxy or the survey log.
            throw new Brimeto.Ssi.OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
        }

        /// <summary>
        /// Not implemented should throw Ssi.OperationNotSupportedException
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            // This is not an iterator method, so the exception is thrown when the method is called
            // rather than later, when the result is enumerated.
            throw new Brimeto.Ssi.OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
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
        /// update the value form the proxy
        /// </summary>
        public void UpdateFromProxy()
        { }
    }
}
