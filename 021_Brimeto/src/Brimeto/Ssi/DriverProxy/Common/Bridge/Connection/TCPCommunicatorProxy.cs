/*
 * Adapts a managed ITCPCommunicator to the ITCPCommunicatorProxy API in the same way as
 * SerialCommunicatorProxy. Lifecycle and pushMessage calls forward directly, and incoming messages
 * reach a listener through a per-call lambda. Connection-state listeners are handled by an
 * EventProxy that maps each managed ConnectionState to ConnectionStateProxy. setTarget writes the
 * remote address and port.
 */
using System;
using App.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
  public class TCPCommunicatorProxy : ITCPCommunicatorProxy
  {
    private ITCPCommunicator _tcpCommunicator;
    private readonly EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs> _connectionStateChangedBridge;

    public TCPCommunicatorProxy(ITCPCommunicator communicator)
    {
      _tcpCommunicator = communicator;
      _connectionStateChangedBridge =
        new EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs>(
          a => _tcpCommunicator.ConnectionStateChanged += a,
          r => _tcpCommunicator.ConnectionStateChanged -= r,
          (b, e) => b.onConnectionStateChanged(ConnectionStateMapping.Map.MapKeyToValue(e.ConnectionState)));

    }

    #region methods

    public override bool connect()
    {
      return _tcpCommunicator.Connect();
    }

    public override bool cancelConnect()
    {
      return _tcpCommunicator.CancelConnect();
    }

    public override bool disconnect()
    {
      return _tcpCommunicator.Disconnect();
    }

    public override void pushMessage(byte[] message)
    {
      _tcpCommunicator.PushMessage(message);
    }

    public override void setMessageReceivedListener(IMessageReceivedListenerProxy listener)
    {
      // Each call attaches one more lambda to MessageReceived, capturing this listener and casting
      // e.Length to uint.
      _tcpCommunicator.MessageReceived += (sender, e) => listener.onMessageReceived(e.Bytes, (uint)e.Length);
    }

    public override void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
    {
      _connectionStateChangedBridge.Subscribe(listener);
    }

    public override void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
    {
      _connectionStateChangedBridge.Unsubscribe(listener);
    }

    /// <summary>
    /// Returns false and changes nothing when the communicator field is null. Otherwise it assigns
    /// IpAddress before Port and returns true once both assignments complete.
    /// </summary>
    public override bool setTarget(string ipAddress, int port)
    {
      if (_tcpCommunicator == null)
      {
        return false;
      }
      _tcpCommunicator.IpAddress = ipAddress;
      _tcpCommunicator.Port = port;
      return true;
    }

    #endregion
  }
}
