using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Managed post-processing assessment log parameter over the native log parameter it wraps.
    /// </summary>
    internal class LogParameterPPA : LogPostProcessingAssessmentParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogParameterPPA(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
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

        /// <summary>
        /// The managed base info carries no values, so there is nothing to read back.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
