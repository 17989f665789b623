/*
 * Mirrors serial port settings between a connection-parameter proxy and the base settings object.
 * The constructor copies the port from the proxy, and assigning Port updates both the local value
 * and the proxy. Assigning Communicator wraps it in a communicator proxy, using a serial-specific
 * wrapper when the communicator supports it, and registers that wrapper with the proxy's serial
 * settings.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Connection;

namespace App.Connection
{
    class SerialConnectionParameter : ConnectionParameterSerialSettings,
        IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private ICommunicatorProxy commProxy;
        #region Constructors
        ///<summary>
        /// Constructor for SerialConnectionParameter 
        ///</summary>
        public SerialConnectionParameter(IConnectionParameterProxy proxyObject)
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
                // A communicator that implements ISerialCommunicator gets the serial wrapper.
                // Anything else gets the generic CommunicatorProxy, and that includes null, which
                // fails the is test.
                if (_communicator is ISerialCommunicator)
                {
                    commProxy = new SerialCommunicatorProxy(_communicator as ISerialCommunicator);
                }
                else
                {
                    commProxy = new CommunicatorProxy(_communicator);
                }
                // This step has no null check on ProxyObject, unlike the Port setter.
                SerialSettings(ProxyObject).setCommunicator(commProxy);
            }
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
                    SerialSettings(ProxyObject).setPort(value);
                }
            }
        }
        #endregion

        static IConnectionParameterSerialSettingsProxy SerialSettings(IConnectionParameterProxy proxyObject)
        {
            return proxyObject.getSerialSettings();
        }

        #region Public methods
        public void UpdateFromProxy()
        {
            // Written through base.Port so the value just read is not sent back to the proxy.
            base.Port = SerialSettings(ProxyObject).getPort();
        }
        #endregion /* Public methods */
    }
}
