/*
 * Keeps a log interval parameter in step with a driver proxy. The constructor loads the interval
 * from it, and each assignment updates the base value before forwarding the same value to the
 * proxy.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    internal class LogIntervalParameterBridge : LogIntervalParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogIntervalParameterBridge(ILogParameterProxy proxyObject)
        {
            // Set first because UpdateFromProxy reads the interval through ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override double Interval
        {
            get { return base.Interval; }
            set
            {
                base.Interval = value;
                // The value is forwarded unchanged; this setter does no range check.
                LogIntervalParameterProxy.setInterval(value);
            }
        }

        private ILogIntervalParameterProxy LogIntervalParameterProxy
        {
            get
            {
                return ILogParameterProxy.getLogIntervalParameter(ProxyObject);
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
            // Assigns base.Interval directly so that loading from the proxy does not call
            // setInterval back on it.
            base.Interval = LogIntervalParameterProxy.getInterval();
        }
    }
}
