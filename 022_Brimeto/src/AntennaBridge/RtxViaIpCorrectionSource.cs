/*
 * Exposes RTX-via-IP correction settings over a driver proxy. Stream selection and the
 * supported-stream list are read from or written to the proxy's RTX settings on every access,
 * translated through a private four-entry mapping table. Connection-status events are bridged to
 * listener registration on the proxy's TCP settings. The server address and port are held only in
 * local fields, and nothing here reads them from or sends them to the proxy.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon;

namespace AntennaBridge
{
    internal class RtxViaIpCorrectionSource : ICorrectionDataSourceRtxViaIpSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<
            Brimeto.Ssi.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs,
            NtripConnectionStatusListener> m_ConnectionStatusChangedEventBridge;
        /// <summary>
        /// This starts as null and the port starts as 0, because `UpdateFromProxy` loads neither of
        /// them.
        /// </summary>
        private string m_ServerAddress;
        private int m_ServerPort;

        public RtxViaIpCorrectionSource(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;
            ICorrectionDataSourceTCPSettingsProxy ref_CorrectionDataSourceTCPSettings = ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(proxyObject);
            // Listeners are registered through the TCP settings interface, not through the RTX
            // settings used by `Stream`.
            m_ConnectionStatusChangedEventBridge = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(proxySensor, ref_CorrectionDataSourceTCPSettings.addConnectionStateListener, ref_CorrectionDataSourceTCPSettings.removeConnectionStateListener);
            UpdateFromProxy();
        }

        public event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add		{ m_ConnectionStatusChangedEventBridge.Add(value); }
            remove	{ m_ConnectionStatusChangedEventBridge.Remove(value); }
        }


        public string ServerAddress
        {
            get { return m_ServerAddress; }
            set { m_ServerAddress = value; }
        }

        public int ServerPort
        {
            get { return m_ServerPort; }
            set { m_ServerPort = value; }
        }

        /// <summary>
        /// This is an iterator, so the proxy is queried only when enumeration starts, and it is
        /// queried again on each new enumeration.
        /// </summary>
        public System.Collections.Generic.IEnumerable<RTXDataStream> ListSupportedRTXDataStreams()
        {
            RTXDataStreamVector proxyVector = ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).listSupportedRTXDataStreams();
            foreach (RTXDataStreamProxy rtxDataStreamProxy in proxyVector)
            {
                yield return RtxDataStreamMap.Map.MapValueToKey(rtxDataStreamProxy);
            }
            yield break;
        }

        public RTXDataStream Stream
        {
            get
            {
                // Nothing is cached here: every read asks the proxy and maps the proxy's value
                // back to the public `RTXDataStream`.
                return RtxDataStreamMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).getStream());
            }
            set
            {
                ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).setStream(RtxDataStreamMap.Map.MapKeyToValue(value));
            }
        }

        public CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RTXViaIp; }
        }

        #region IProxyObjectHolder<ICorrectionDataSourceProxy> Members

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public virtual void UpdateFromProxy()
        {
        }

        #endregion

        #region Private classes
        /// <summary>
        /// This is a two-way table pairing each public `RTXDataStream` with its proxy counterpart,
        /// for example `RtxEu` with `RTXDataStream_RTXEU`.
        /// </summary>
        private class RtxDataStreamMap : MappingTable<RtxDataStreamMap, RTXDataStream, RTXDataStreamProxy>
        {
            protected override void Fill()
            {
                Add(RTXDataStream.RtxAuto, RTXDataStreamProxy.RTXDataStream_RTXAUTO);
                Add(RTXDataStream.RtxIp, RTXDataStreamProxy.RTXDataStream_RTXIP);
                Add(RTXDataStream.RtxEu, RTXDataStreamProxy.RTXDataStream_RTXEU);
                Add(RTXDataStream.RtxNa, RTXDataStreamProxy.RTXDataStream_RTXNA);
            }
        }
        #endregion

    }
}
