/*
 * Pairs a connection state with a text message describing it. The parameterless constructor sets
 * NotDefined and an empty message.
 */
namespace Brimeto.Xnp.Wrapper
{
    internal class XnpConnectionInfo
    {
        private XnpConnectionState _connectionState;
        private string _message;

        public XnpConnectionInfo ( )
        {
            ConnectionState = XnpConnectionState.NotDefined;
            Message = "";
        }

        /// <summary>
        /// Message is not assigned here and stays null, unlike the parameterless constructor.
        /// </summary>
        public XnpConnectionInfo ( XnpConnectionState state )
        {
            ConnectionState = state;
        }

        public XnpConnectionInfo ( XnpConnectionState state , string message )
        {
            ConnectionState = state;
            Message = message;
        }

        #region getters / setters
        public XnpConnectionState ConnectionState
        {
            get{ return _connectionState;}
            set{ _connectionState = value;}
        }

        public string Message
        {
            get { return _message; }
            set { _message = value;}
        }
        #endregion
    }
}
