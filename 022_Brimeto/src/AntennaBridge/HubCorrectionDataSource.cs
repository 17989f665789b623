/*
 * Adapts a driver correction data source proxy to BrimetoHub correction settings. Most properties
 * read and write the hub settings proxy directly on each access, with enums translated through
 * mapping tables. The three boolean flags also copy the new value to the base before forwarding
 * it. Hub settings are fetched from ProxyObject every time, so the proxy field must be set before
 * Settings is first used. Connection status events are bridged from the driver through a listener
 * container that registers and unregisters listeners on the hub settings.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
#pragma warning disable 108,162


namespace AntennaBridge
{
    /// <summary>
    /// This object represents the BrimetoHub correction settings of a correction data source.
    /// Instances of this class provide methods for discovering and modifying the current BrimetoHub correction settings.
    /// </summary>
    internal class HubCorrectionDataSource : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceBrimetoHubSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> connectionStatusListeners;
        private readonly ICorrectionDataSourceProxy _proxyObject;

        public HubCorrectionDataSource(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject)
        {
// This is assigned first because the method groups passed to the container read Settings, which
// resolves through ProxyObject.
_proxyObject = proxyObject;
connectionStatusListeners = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(proxySensor,
Settings.addConnectionStateListener,
Settings.removeConnectionStateListener);
UpdateFromProxy();
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add
{
connectionStatusListeners.Add(value);
}
            remove
{
connectionStatusListeners.Remove(value);
}
        }

        public CorrectionUserType UserType
        {
            get
{
// The proxy's local correction type is converted to CorrectionUserType on every read, and nothing
// is cached here.
return CorrectionUserTypeMap.Map.MapValueToKey(Settings.getLocalCorrectionType());
}
            set
{
Settings.setLocalCorrectionType(CorrectionUserTypeMap.Map.MapKeyToValue(value));
}
        }

        public override bool UseLocalSettings
        {
            get
{
return Settings.getUseLocalSettings();
}
            set
{
// The base copy is updated too, but the getter ignores it and reads the proxy.
base.UseLocalSettings = value;
Settings.setUseLocalSettings(value);
}
        }

        public override bool UseRTXFallBack
        {
            get
{
return Settings.getUseRTXFallBack();
}
            set
{
base.UseRTXFallBack = value;
Settings.setUseRTXFallBack(value);
}
        }

        public override bool UseSurveyMonitor
        {
            get
{
return Settings.getUseSurveyMonitor();
}
            set
{
base.UseSurveyMonitor = value;
Settings.setUseSurveyMonitor(value);
}
        }

        public CorrectionDataFormat DataFormat
        {
            get
{
return CorrectionDataFormatMap.Map.MapValueToKey(Settings.getLocalCorrectionDataFormat());
}
            set
{
// The key is translated to its proxy format value before it is sent.
Settings.setLocalCorrectionDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
}
        }

        public string MountPoint
        {
            get
{
return Settings.getLocalMountPoint();
}
            set
{
// Strings are forwarded as given, without the null-to-empty substitution the GSM source applies.
Settings.setLocalMountPoint(value);
}
        }

        public string ServerAddress
        {
            get
{
return Settings.getLocalServerAddress();
}
            set
{
Settings.setLocalServerAddress(value);
}
        }

        public int ServerPort
        {
            get
{
return Settings.getLocalServerPort();
}
            set
{
// The port is forwarded unchanged, and no range is checked here.
Settings.setLocalServerPort(value);
}
        }

        public string UserName
        {
            get
{
return Settings.getLocalUser();
}
            set
{
Settings.setLocalUser(value);
}
        }

        public string Password
        {
            get
{
return Settings.getLocalPassword();
}
            set
{
Settings.setLocalPassword(value);
}
        }

        /// <summary>
        /// Maps CorrectionUserType values to and from the hub proxy's local correction type values.
        /// </summary>
        public class CorrectionUserTypeMap : MappingTable<CorrectionUserTypeMap, CorrectionUserType, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy> {};
        /// <summary>
        /// The BrimetoHub receiver settings of this correction data source.
        /// </summary>
        private ICorrectionDataSourceBrimetoHubSettingsProxy Settings
        {
            get
{
return ICorrectionDataSourceProxy.getCorrectionDataSourceBrimetoHubSettings(ProxyObject);
}
        }

        public void UpdateFromProxy()
        {
}

        /// <summary>
        /// The property is get-only over a readonly field, so the proxy cannot change after
        /// construction.
        /// </summary>
        public ICorrectionDataSourceProxy ProxyObject
        {
            get
{
return _proxyObject;
}
        }


    }
}
#pragma warning restore 108,162
