using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Gnss DataLog session name.
    /// </summary>
    internal class LogSessionNameAdapter : LogSessionName, IProxyObjectHolder<ILogInfoProxy>
    {
        /// <summary>
        /// Backing field for ProxyObject; it is set only in the constructor.
        /// </summary>
        ILogInfoProxy _logInfoProxy;

        /// <summary>
        /// Gnss DataLog session name constructor from the proxy object.
        /// </summary>
        /// <param name="proxyObject">Proxy to the data log file from which to get the name.</param>
        public LogSessionNameAdapter(ILogInfoProxy proxyObject) :
            base(ILogInfoProxy.getLogSessionName(proxyObject).getName())
        {
            // The name is read once, in the base constructor call above; keeping the proxy does
            // not keep the name in sync with it.
            ProxyObject = proxyObject;
        }

        public ILogInfoProxy ProxyObject
        {
            get { return _logInfoProxy; }
            private set { _logInfoProxy = value; }
        }

        /// <summary>
        /// Currently not implemented.  Log session name is immutable.
        /// </summary>
        public void UpdateFromProxy() { }
    }
}
