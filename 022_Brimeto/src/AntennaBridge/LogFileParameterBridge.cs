/*
 * Mirrors a log file parameter between the domain object and a wrapped driver proxy. It loads path
 * and name from the proxy when constructed and pushes each later assignment back to it.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    internal class LogFileParameterBridge : LogFileParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogFileParameterBridge(ILogParameterProxy proxyObject)
        {
            // Must come before UpdateFromProxy, because the LogFileParameterProxy lookup reads
            // ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string FilePath
        {
            get { return base.FilePath; }
            set
            {
                // The base keeps a null exactly as given, while the proxy receives an empty string
                // in its place; FileName below follows the same rule.
                base.FilePath = value;
                LogFileParameterProxy.setFilePath(value ?? string.Empty);
            }
        }

        public override string FileName
        {
            get { return base.FileName; }
            set
            {
                base.FileName = value;
                LogFileParameterProxy.setFileName(value ?? string.Empty);
            }
        }
        
        private ILogFileParameterProxy LogFileParameterProxy {
            get
            {
                // Resolved from ProxyObject on every access rather than cached in a field.
                return ILogParameterProxy.getLogFileParameter(ProxyObject);
            }
        }

        public ILogParameterProxy ProxyObject
        {
            get
            {
                return m_ProxyObject;
            }

            private set
            {
                m_ProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            // Writes go to base rather than the overriding setters, so refreshing does not echo
            // the values straight back to the proxy.
            base.FilePath = LogFileParameterProxy.getFilePath();
            base.FileName = LogFileParameterProxy.getFileName();
        }
    }
}
