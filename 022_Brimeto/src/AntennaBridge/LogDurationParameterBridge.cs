/*
 * Presents the log duration as a managed LogDurationParameter backed by a native
 * ILogParameterProxy. Setting Duration stores it locally and writes it to the proxy's duration
 * view. Reading returns the stored copy, which the constructor and UpdateFromProxy fill from the
 * proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Duration log parameter backed by a native proxy; it reads the proxy at construction
    /// and again whenever UpdateFromProxy is called.
    /// </summary>
    internal class LogDurationParameterBridge : LogDurationParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Constructors

        public LogDurationParameterBridge(ILogParameterProxy proxyObject)
        {
            // Set first because UpdateFromProxy reaches the duration view through ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        #endregion

        #region Public members

        public override uint Duration
        {
            get { return base.Duration; }
            set
            {
                base.Duration = value;
                LogDurationParameterProxy.setDuration(value);
            }
        }

        #endregion

        #region Private members

        private ILogDurationParameterProxy LogDurationParameterProxy
        {
            get { return ILogParameterProxy.getLogDurationParameter(ProxyObject); }
        }

        #endregion

        #region IProxyObjectHolder<ILogParameterProxy> Members

        public ILogParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // The base assignment keeps this read from writing the value straight back to the
            // proxy.
            base.Duration = LogDurationParameterProxy.getDuration();
        }

        #endregion
    }
}
