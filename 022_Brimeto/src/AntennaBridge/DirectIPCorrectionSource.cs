/*
 * Presents a direct-IP correction source over a driver proxy. The base settings class holds cached
 * copies of the data format, port and address. Each overridden setter first updates that cache and
 * then pushes the value to the proxy, while the getters return only the cache. `UpdateFromProxy`
 * refreshes the cache from the proxy, so reads are as fresh as the last refresh or local set.
 * Connection-status event subscriptions pass through a listener bridge that registers with the
 * proxy's direct-IP settings.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace AntennaBridge
{
    internal class DirectIPCorrectionSource : CorrectionDataSourceDirectIPSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> m_ConnectionStatusChangedEventBridge;

        /// <summary>
        /// The list of supported formats comes from the proxy's advanced interface, mapped through
        /// `CorrectionDataFormatMap`, before the body runs.
        /// </summary>
        public DirectIPCorrectionSource(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject) : 
            base(CorrectionDataFormatMap.EnumerateSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            // This must be assigned first, because `ref_CorrectionDataSourceDirectIPSettings` and
            // `UpdateFromProxy` both read `ProxyObject`.
            ProxyObject = proxyObject;
            // The bridge receives the proxy's add and remove listener methods, so subscribing to
            // `ConnectionStatusChanged` adds or removes a listener on the driver side.
            m_ConnectionStatusChangedEventBridge = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(proxySensor, ref_CorrectionDataSourceDirectIPSettings.addConnectionStateListener, ref_CorrectionDataSourceDirectIPSettings.removeConnectionStateListener);
            UpdateFromProxy();
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add { m_ConnectionStatusChangedEventBridge.Add(value); }
            remove { m_ConnectionStatusChangedEventBridge.Remove(value); }
        }

        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }
            set
            {
                base.DataFormat = value;
                // The public format value is translated to the proxy's format enum before it is
                // sent.
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        public override string ServerAddress
        {
            get
            {
                return base.ServerAddress;
            }
            set
            {
                base.ServerAddress = value;
                // The proxy is never given null: a null address reaches it as `string.Empty`,
                // while the cached base value stays null.
                ref_CorrectionDataSourceDirectIPSettings.setServerAddress(value == null ? string.Empty : value);
            }
        }

        public override int ServerPort
        {
            get
            {
                return base.ServerPort;
            }
            set
            {
                base.ServerPort = value;
                ref_CorrectionDataSourceDirectIPSettings.setServerPort(value);
            }
        }

        /// <summary>
        /// This is looked up again through the proxy on every access rather than stored in a field.
        /// </summary>
        private ICorrectionDataSourceDirectIPSettingsProxy ref_CorrectionDataSourceDirectIPSettings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPSettings(ProxyObject);
            }
        }

        #region IProxyObjectHolder<ICorrectionDataSourceProxy> Members

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // These write to `base` members directly, so refreshing the cache does not trigger the
            // overridden setters and echo the values back to the proxy.
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
            base.ServerPort = ref_CorrectionDataSourceDirectIPSettings.getServerPort();
            base.ServerAddress = ref_CorrectionDataSourceDirectIPSettings.getServerAddress();
        }
        #endregion
    }
}
