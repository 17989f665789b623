/*
 * Mirrors the TCP/IP host and port between a connection-parameter proxy and the base IP settings.
 * The constructor loads both values from the proxy. Assigning Host or Port stores the value
 * locally first and forwards it to the proxy only when a proxy is attached.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class TcpipConnectionParameter : ConnectionParameterIPSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private CommunicatorProxy _commProxy;

        #region Constructors
        ///<summary>
        /// Constructor for TcpipConnectionParameter 
        ///</summary>
        public TcpipConnectionParameter(IConnectionParameterProxy proxyObject)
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
        }

        public override int Port
        {
            get
            {
                return base.Port;
            }

            set
            {
                base.Port = value;
                if (ProxyObject != null)
                {
                    TcpIpSettings(ProxyObject).setTCPIPPort(value);
                }
            }           
        }

        public override string Host
        {
            get
            {
                return base.Host;
            }

            set
            {
                base.Host = value;
                if (ProxyObject != null)
                {
                    // A null host is stored locally as null but sent to the proxy as an empty
                    // string. So after Host = null, the getter returns null while the proxy holds
                    // an empty string.
                    TcpIpSettings(ProxyObject).setIPV4Address(value ?? string.Empty);
                }
            }
            
        }

        #endregion

        /// <summary>
        /// Fetches the TCP/IP settings object from the proxy on each call instead of caching it.
        /// </summary>
        static IConnectionParameterTCPIPSettingsProxy TcpIpSettings(IConnectionParameterProxy proxyObject)
        {
            return proxyObject.getTCPIPSettings();
        }

        #region Public methods
        public void UpdateFromProxy()
        {
            // The base setters are used so the values just read are not written back to the proxy.
            // Unlike the setters, this method has no null check and needs a non-null ProxyObject.
            base.Port = TcpIpSettings(ProxyObject).getTCPIPPort();
            base.Host = TcpIpSettings(ProxyObject).getIPV4Address();
        }
        #endregion /* Public methods */
    }

}
