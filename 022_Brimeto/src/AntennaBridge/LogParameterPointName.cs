using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace AntennaBridge
{
    /// <summary>
    /// Managed point name log parameter whose Name is mirrored to the native log parameter it wraps.
    /// </summary>
    internal class LogParameterPointName : LogPointNameParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogParameterPointName(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Name
        {
            get { return base.Name; }
            set
            {
                base.Name = value;
                LogPointNameParameterProxy.setName(value ?? String.Empty);
            }
        }

        private ILogPointNameParameterProxy LogPointNameParameterProxy
        {
            get
            {
                return ILogParameterProxy.getLogPointNameParameter(ProxyObject);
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
            // Sets the base property, so a refresh does not write the same value back.
            base.Name = LogPointNameParameterProxy.getName();
        }
    }
}
