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
    /// External radio link parameter whose serial settings are mirrored to the native link parameter.
    /// </summary>
    internal class ExternalRadioSetting : LinkParameterExternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private ILinkParameterProxy m_ProxyObject;

        public ExternalRadioSetting(ILinkParameterProxy proxyObject) : base(null)
        {
            // ProxyObject is set before UpdateFromProxy, which reads every value through Settings.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override int Port
        {
            get { return base.Port; }
            set
            {
                base.Port = value;
                // The port number is forwarded unchanged; no range check is made on this side.
                Settings.setPort(value);
            }
        }

        public override int BaudRate
        {
            get { return base.BaudRate; }
            set
            {
                base.BaudRate = value;
                // The baud rate is forwarded unchanged; any validation happens natively or not at
                // all.
                Settings.setBaudRate(value);
            }
        }

        public override int DataBits
        {
            get { return base.DataBits; }
            set
            {
                base.DataBits = value;
                Settings.setDataBits(value);
            }
        }

        public override int StopBits
        {
            get { return base.StopBits; }
            set
            {
                base.StopBits = value;
                Settings.setStopBits(value);
            }
        }

        public override Parity Parity
        {
            get { return base.Parity; }
            set
            {
                base.Parity = value;
                // The managed Parity enum is translated through ParityMap; the native side works
                // with its own code, not the enum's numeric value.
                Settings.setParity(ParityMap.Map.MapKeyToValue(value));
            }
        }

        private ILinkParameterExternalRadioSettingsProxy Settings
        {
            get
            {
                // A fresh native settings view is fetched on every access.
                return ILinkParameterProxy.getLinkParameterExternalRadioSettings(ProxyObject);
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
            base.Port = Settings.getPort();
            base.BaudRate = Settings.getBaudRate();
            base.DataBits = Settings.getDataBits();
            base.StopBits = Settings.getStopBits();
            // The native parity code is mapped back to the managed enum with the reverse lookup of
            // the same map.
            base.Parity = ParityMap.Map.MapValueToKey(Settings.getParity());
        }
    }
}
