/*
 * Keeps a PIN in the base parameter and copies every assignment into the proxy's PIN settings,
 * while UpdateFromProxy copies the proxy's PIN back. The constructor does not load from the proxy,
 * so Pin keeps the base value until UpdateFromProxy is called.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class PinConnectionParameter : ConnectionParameterPin, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private readonly IConnectionParameterProxy _proxyObject;
        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject
        {
            get { return _proxyObject; }
        }

        #endregion

        public PinConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        public override string Pin
        {
            get
            {
                return base.Pin;
            }
            set
            {
                base.Pin = value;
                _proxyObject.getPinSettings().setPin(value);
            }
        }

        public void UpdateFromProxy()
        {
            // Writes base.Pin directly, so the value read from the proxy is not sent back to it.
            base.Pin = _proxyObject.getPinSettings().getPin();
        }
    }
}
