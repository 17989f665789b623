/*
 * Exposes a connected sensor's PIN and PUK through the SSI authentication base class by forwarding
 * to a native authentication proxy obtained from the sensor's interface proxy. Construction and
 * every call first check the owning sensor's connection state and throw NotConnectedException
 * unless it is Connected, so a disconnected sensor never reaches the proxy.
 */
namespace App.Connection
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Wrapper = Brimeto.Ssi.DriverProxy.Common.Wrapper;

    /// <summary>
    /// Provides access to a sensors Authentication Module.
    /// </summary>
    internal class SsiAuthentication : Brimeto.Ssi.DriverCommon.Interfaces.Authentication.SsiAuthenticationBase
    {
        #region Fields

        private readonly ProxySensor proxySensor;
        private readonly Wrapper.ISsiAuthenticationProxy authenticationProxy;
        private readonly object lockObj = new object();

        #endregion Fields

        #region Constructors

        public SsiAuthentication(ProxySensor proxySensor, Wrapper.ISsiInterfaceProxy interfaceProxy)
        {
            this.proxySensor = proxySensor;
            // Checked before the proxy is requested, so no authentication proxy is created for a
            // sensor that is not Connected.
            if (this.proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new Brimeto.Ssi.NotConnectedException();
            this.authenticationProxy = Wrapper.ISsiAuthenticationProxy.getAuthentication(interfaceProxy);
        }

        #endregion Constructors

        #region Public Methods

        public override void SetAuthenticationPin(string pin)
        {
            // Checked again on each call because the connection can drop after construction; the
            // stored proxy is kept but not used while disconnected.
            if (proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new Brimeto.Ssi.NotConnectedException();
            authenticationProxy.setAuthenticationPin(pin);
        }

        public override string GetAuthenticationPin()
        {
            if (proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new Brimeto.Ssi.NotConnectedException();
            return authenticationProxy.getAuthenticationPin();
        }

        public override string GetAuthenticationPuk()
        {
            if (proxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new Brimeto.Ssi.NotConnectedException();
            return authenticationProxy.getAuthenticationPuk();
        }

        #endregion Public Methods
    }
}
