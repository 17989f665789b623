using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace AntennaBridge
{
    /// <summary>
    /// Controller internet link parameter; reconnecting goes to the native link parameter.
    /// </summary>
    internal class ControllerBrimeto : LinkParameterControllerInternetSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy m_ProxyObject;

        public ControllerBrimeto(SensorBase proxySensor, ILinkParameterProxy proxyObject) : base(new Action(ILinkParameterProxy.getLinkParameterControllerInternetSettings(proxyObject).reconnectLink))
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public ILinkParameterProxy ProxyObject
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
        /// Sets the base properties, so a refresh does not write the same values back.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
