/*
 * Presents the Time4SV, Time5SV and Time6SV values as a managed LogFastStaticTimeParameter backed
 * by a native ILogParameterProxy. Each setter updates the base copy and then the fast-static-time
 * view of the proxy. Getters return the base copy, which the constructor and UpdateFromProxy load
 * from the proxy, so native changes appear only after a refresh.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Instances can go into the log settings passed to SurveyLogSessionBridge, which accepts only
    /// parameters holding an ILogParameterProxy.
    /// </summary>
    internal class LogFastStaticTimeParameterBridge : LogFastStaticTimeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Constructors

        public LogFastStaticTimeParameterBridge(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        #endregion

        #region Public members

        public override uint Time4SV
        {
            get { return base.Time4SV; }
            set
            {
                base.Time4SV = value;
                LogFastStaticTimeParameterProxy.setTime4SV(value);
            }
        }

        public override uint Time5SV
        {
            get { return base.Time5SV; }
            set
            {
                base.Time5SV = value;
                LogFastStaticTimeParameterProxy.setTime5SV(value);
            }
        }

        public override uint Time6SV
        {
            get { return base.Time6SV; }
            set
            {
                base.Time6SV = value;
                LogFastStaticTimeParameterProxy.setTime6SV(value);
            }
        }

        #endregion

        #region Private members

        private ILogFastStaticTimeParameterProxy LogFastStaticTimeParameterProxy
        {
            // Looked up from ProxyObject on every access; nothing is cached.
            get { return ILogParameterProxy.getLogFastStaticTimeParameter(ProxyObject); }
        }

        #endregion

        #region IProxyObjectHolder<ILogParameterProxy> Members

        public ILogParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Reads all three values through base setters so the refresh does not write them back
            // to the proxy.
            base.Time4SV = LogFastStaticTimeParameterProxy.getTime4SV();
            base.Time5SV = LogFastStaticTimeParameterProxy.getTime5SV();
            base.Time6SV = LogFastStaticTimeParameterProxy.getTime6SV();
        }

        #endregion
    }
}
