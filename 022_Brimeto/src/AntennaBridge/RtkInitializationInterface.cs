namespace AntennaBridge
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RtkInitialization;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

    /// <summary>
    /// Forwards the RTK initialization reset to the driver. A connection is needed both to build it
    /// and to reset.
    /// </summary>
    internal class RtkInitializationInterface : SsiRtkInitializationBase
    {
        private readonly ProxyGnssSensor proxySensor;
        private readonly ISsiRTKInitializationProxy rtkInitializationProxy;

        /// <summary>
        /// The connection is checked before the native interface is fetched. A disconnected sensor
        /// throws NotConnectedException and no instance is built.
        /// </summary>
        public RtkInitializationInterface(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.rtkInitializationProxy = ISsiRTKInitializationProxy.getSsiRTKInitialization(interfaceProxy);
        }

        public override void Reset()
        {
            // The check is repeated because the connection can drop after construction.
            if (this.proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            this.rtkInitializationProxy.reset();
        }
    }
}
