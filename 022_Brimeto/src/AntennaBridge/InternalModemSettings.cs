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
    /// Internal modem link parameter whose PIN is mirrored to the native link parameter.
    /// </summary>
    internal class InternalModemSettings : LinkParameterInternalModemSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy m_ProxyObject;

        public InternalModemSettings(ILinkParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Pin
        {
            get { return base.Pin; }
            set
            {
                base.Pin = value;
                Settings.setPin(value ?? String.Empty);
            }
        }

        private ILinkParameterInternalModemSettingsProxy Settings
        {
            get
            {
                return ILinkParameterProxy.getLinkParameterInternalModemSettings(ProxyObject);
            }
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
            base.Pin = Settings.getPin();
        }
    }
}
