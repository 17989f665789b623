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
    /// NTRIP correction source whose caster settings are mirrored to the native correction source.
    /// </summary>
    internal class InternetNTRIP : CorrectionDataSourceNTRIPSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private ICorrectionDataSourceProxy m_ProxyObject;
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> m_ConnectionStatusChangedEventBridge;
        private readonly ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener> m_MountPointRequestedEventBridge;

        public InternetNTRIP(SensorBase proxySensor, ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            // ProxyObject must be set before the two bridges are built, because both read
            // Settings.
            ProxyObject = proxyObject;
            // Settings is evaluated once here, so both method-group delegates are bound to the
            // native NTRIP settings object that existed at construction.
            m_ConnectionStatusChangedEventBridge = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(proxySensor, Settings.addConnectionStateListener, Settings.removeConnectionStateListener);
            // Same binding as above: the mount point bridge keeps the add and remove functions of
            // that one settings object.
            m_MountPointRequestedEventBridge = new ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener>(proxySensor, Settings.addMountPointRequestCallback, Settings.removeMountPointRequestCallback);
            UpdateFromProxy();
        }

        public override string ServerAddress
        {
            get { return base.ServerAddress; }
            set
            {
                base.ServerAddress = value;
                Settings.setServerAddress(value ?? String.Empty);
            }
        }

        public override int ServerPort
        {
            get { return base.ServerPort; }
            set
            {
                base.ServerPort = value;
                // The port is forwarded unchanged; no range check is made on this side.
                Settings.setServerPort(value);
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
                // The managed password is stored before the native call; null reaches the native
                // side as an empty string.
                Settings.setPassword(value ?? String.Empty);
            }
        }

        public override string MountPoint
        {
            get { return base.MountPoint; }
            set
            {
                base.MountPoint = value;
                // The managed value is stored first; null reaches the native side as an empty
                // string.
                Settings.setMountPoint(value ?? String.Empty);
            }
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            // Handlers are kept by the bridge rather than in a base delegate field; the bridge
            // holds the native add and remove functions.
            add { m_ConnectionStatusChangedEventBridge.Add(value); }
            remove { m_ConnectionStatusChangedEventBridge.Remove(value); }
        }

        public override event EventHandler<MountPointRequestedEventArgs> MountPointRequested
        {
            // Mount point requests are subscribed through the second bridge in the same way.
            add { m_MountPointRequestedEventBridge.Add(value); }
            remove { m_MountPointRequestedEventBridge.Remove(value); }
        }

        private ICorrectionDataSourceNTRIPSettingsProxy Settings
        {
            get
            {
                // A fresh native settings view is fetched on every access.
                return ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPSettings(ProxyObject);
            }
        }

        public ICorrectionDataSourceProxy ProxyObject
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
            // The five reads are separate native calls, so a concurrent native change can leave a
            // mix of old and new values.
            base.ServerAddress = Settings.getServerAddress();
            base.ServerPort = Settings.getServerPort();
            base.User = Settings.getUser();
            base.Password = Settings.getPassword();
            base.MountPoint = Settings.getMountPoint();
        }
    }
}
