/*
 * Exposes an SSI ICommunicator to the native side through the ICommunicatorProxy interface:
 * connect, cancel, disconnect and push calls are forwarded unchanged, received messages go to a
 * single listener, and connection-state events are relayed to native listeners. An EventProxy
 * subscribes to the communicator's ConnectionStateChanged event and converts each state through
 * the ConnectionStateMapping table before calling the listeners.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    using System;
    using App.Connection;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using DriverProxy.Common.Wrapper;

    public class CommunicatorProxy : ICommunicatorProxy
    {
        #region Fields

        private readonly ICommunicator communicator;
        private readonly EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs> connectionStateChangedBridge;

        #endregion Fields

        #region Constructors

        public CommunicatorProxy(ICommunicator communicator)
        {
            this.communicator = communicator;
            // The first two lambdas let the EventProxy attach and detach its handler on the
            // communicator; the third delivers one event to one listener with the state mapped to
            // ConnectionStateProxy.
            this.connectionStateChangedBridge = new EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs>(
                method => communicator.ConnectionStateChanged += method,
                method => communicator.ConnectionStateChanged -= method,
                (listener, e) => listener.onConnectionStateChanged(MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>.Map.MapKeyToValue(e.ConnectionState)));
        }

        #endregion Constructors

        #region Public Methods

        public override bool connect()
        {
            return communicator.Connect();
        }

        public override bool cancelConnect()
        {
            return communicator.CancelConnect();
        }

        public override bool disconnect()
        {
            return communicator.Disconnect();
        }

        public override void setMessageReceivedListener(IMessageReceivedListenerProxy listener)
        {
            // Assigns rather than adds, so a later call replaces the previous listener; the length
            // is passed as uint beside the byte array.
            communicator.MessageReceived = (sender, e) => listener.onMessageReceived(e.Bytes, (uint) e.Length);
        }

        public override void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
        {
            connectionStateChangedBridge.Subscribe(listener);
        }

        public override void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
        {
            connectionStateChangedBridge.Unsubscribe(listener);
        }

        public override void pushMessage(byte[] message)
        {
            communicator.PushMessage(message);
        }

        #endregion Public Methods
    }
}
