/*
 * Exposes the Wi-Fi host and port settings of a connection-parameter proxy. The Host and Port
 * accessors skip the base values and read or write the proxy directly, so the proxy holds the
 * values that callers see. UpdateFromProxy still copies both values into the base fields.
 * Assigning Communicator wraps it and registers it with the proxy's Wi-Fi settings.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class WifiConnectionParameter : ConnectionParameterWifiSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private CommunicatorProxy _commProxy;

        #region Constructors
        ///<summary>
        /// Constructor for WifiConnectionParameter 
        ///</summary>
        public WifiConnectionParameter(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        #endregion

        #region IProxyObjectHolder Members

        public IConnectionParameterProxy ProxyObject { get; private set; }

        #endregion

        #region Public properties

        public override ICommunicator Communicator
        {
            get { return _communicator; }
            set
            {
                _communicator = value;
                _commProxy = new CommunicatorProxy(_communicator);
                WifiSettings(ProxyObject).setCommunicator(_commProxy);
            }
        }

        public override int Port
        {
            get
            {
                // Needs a non-null ProxyObject, because there is no fallback to base.Port when no
                // proxy is attached.
                return WifiSettings(ProxyObject).getTCPIPPort();
            }

            set
            {
                WifiSettings(ProxyObject).setTCPIPPort(value);
            }
        }

        public override string Host
        {
            get
            {
                return WifiSettings(ProxyObject).getIPV4Address();
            }

            set
            {
                // The value goes to the proxy as given, with no null-to-empty conversion and no
                // update of base.Host.
                WifiSettings(ProxyObject).setIPV4Address(value);
            }
        }

        #endregion

        static IConnectionParameterWifiSettingsProxy WifiSettings(IConnectionParameterProxy proxyObject)
        {
            return proxyObject.getWifiSettings();
        }

        #region Public methods
        public void UpdateFromProxy()
        {
            // The overridden getters read the proxy, so they do not return these base values.
            base.Port = WifiSettings(ProxyObject).getTCPIPPort();
            base.Host = WifiSettings(ProxyObject).getIPV4Address();
        }
        #endregion /* Public methods */
    }
}
