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
    /// Internal radio link parameter whose channel is mirrored to the native link parameter.
    /// </summary>
    internal class InternalRadioSetting : LinkParameterInternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy m_ProxyObject;

        public InternalRadioSetting(ILinkParameterProxy proxyObject) : base(null)
        {
            // ProxyObject is set first, because UpdateFromProxy reads the channel through
            // Settings.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override int ChannelId
        {
            get { return base.ChannelId; }
            set
            {
                // The managed channel is stored before the native call, so a failing setChannelID
                // leaves it already changed.
                base.ChannelId = value;
                Settings.setChannelID(value);
            }
        }

        private ILinkParameterInternalRadioSettingsProxy Settings
        {
            get
            {
                // A fresh native settings view is fetched on every access.
                return ILinkParameterProxy.getLinkParameterInternalRadioSettings(ProxyObject);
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
            base.ChannelId = Settings.getChannelID();
        }
    }
}
