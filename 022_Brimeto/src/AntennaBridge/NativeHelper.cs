namespace AntennaBridge
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss;

    /// <summary>
    /// Forwards the RTX quick start calls to the driver. A connection is needed both to build it and
    /// for every call.
    /// </summary>
    internal class NativeHelper : SsiRtxQuickStartBetaBase
    {
        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiRTXQuickStartProxy rtxQuickStartProxy;

        /// <summary>
        /// The connection is checked before the native quick start interface is fetched, so a
        /// disconnected sensor throws NotConnectedException instead of giving a helper with no
        /// interface.
        /// </summary>
        public NativeHelper(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.rtxQuickStartProxy = ISsiRTXQuickStartProxy.getSsiRTXQuickStart(interfaceProxy);
        }

        public override void InitRtxReferencePosition(Coordinates coordinates)
        {
            // The state is checked again on every call because the connection can drop after
            // construction. The check comes before any native call.
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The native coordinates take latitude first, then longitude, then height.
            this.rtxQuickStartProxy.initRTXReferencePosition(new CoordinatesProxy(coordinates.Latitude, coordinates.Longitude, coordinates.Height));
        }

        public override void CompleteInitialization()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.rtxQuickStartProxy.completeInitialization();
        }

        public override void CancelInitRtxReferencePosition()
        {
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.rtxQuickStartProxy.cancelInitRTXReferencePosition();
        }
    }
}
