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
    /// Internal internet link parameter whose PIN, APN, user and password are mirrored to the native link parameter.
    /// </summary>
    internal class ControllerInternetConnection : LinkParameterInternalInternetSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy m_ProxyObject;

        public ControllerInternetConnection(ILinkParameterProxy proxyObject)
        {
            // ProxyObject is set first, because Settings and UpdateFromProxy both read it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Pin
        {
            get { return base.Pin; }
            set
            {
                base.Pin = value;
                // The native side gets an empty string for null; the managed Pin keeps null until
                // UpdateFromProxy replaces it with the native value.
                Settings.setPIN(value ?? String.Empty);
            }
        }

        public override string APN
        {
            get { return base.APN; }
            set
            {
                base.APN = value;
                Settings.setAPN(value ?? String.Empty);
            }
        }

        public override string User
        {
            get { return base.User; }
            set
            {
                base.User = value;
                Settings.setUser(value ?? String.Empty);
            }
        }

        public override string Password
        {
            get { return base.Password; }
            set
            {
                base.Password = value;
                // Base is updated before the native call, so a failing setPassword leaves the
                // managed password already changed.
                Settings.setPassword(value ?? String.Empty);
            }
        }

        private ILinkParameterInternalInternetSettingsProxy Settings
        {
            get
            {
                // A new settings view is looked up on every access; nothing is cached.
                return ILinkParameterProxy.getLinkParameterInternalInternetSettings(ProxyObject);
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
            // A refresh overwrites every managed value set since the last read with what the
            // native side now holds.
            base.Pin = Settings.getPIN();
            base.APN = Settings.getAPN();
            base.User = Settings.getUser();
            base.Password = Settings.getPassword();
        }
    }
}
