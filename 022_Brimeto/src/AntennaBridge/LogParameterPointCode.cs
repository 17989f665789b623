using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace AntennaBridge
{
    /// <summary>
    /// Managed point code log parameter whose Code is mirrored to the native log parameter it wraps.
    /// </summary>
    internal class LogParameterPointCode : LogPointCodeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private ILogParameterProxy m_ProxyObject;

        public LogParameterPointCode(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Code
        {
            get { return base.Code; }
            set
            {
                base.Code = value;
                LogPointCodeParameterProxy.setCode(value ?? String.Empty);
            }
        }

        private ILogPointCodeParameterProxy LogPointCodeParameterProxy
        {
            get
            {
                return ILogParameterProxy.getLogPointCodeParameter(ProxyObject);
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
            base.Code = LogPointCodeParameterProxy.getCode();
        }
    }
}
