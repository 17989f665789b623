/*
 * Adapts a managed ISerialCommunicator to the ISerialCommunicatorProxy API by forwarding connect,
 * cancel, disconnect, message push, port and line settings directly. Connection-state
 * notifications go through an EventProxy built in the constructor. It receives delegates that
 * attach and detach a handler on the communicator's ConnectionStateChanged event, plus a callback
 * that converts each managed ConnectionState through ConnectionStateMapping before calling the
 * listener's onConnectionStateChanged.
 */
using System;
using App.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
  public class SerialCommunicatorProxy : ISerialCommunicatorProxy
  {
    private readonly ISerialCommunicator _serialCommunicator;
    private readonly EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs> _connectionStateChangedBridge;

    public SerialCommunicatorProxy(ISerialCommunicator communicator)
    {
      _serialCommunicator = communicator;
      // The two lambdas let EventProxy add and remove its own handler on ConnectionStateChanged.
      // The third goes the managed-to-proxy direction with MapKeyToValue, and the table filled in
      // ConnectionStateMapping pairs no ConnectionState with CS_LINKTEMPDOWN.
      _connectionStateChangedBridge =
        new EventProxy<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs>(
          a => _serialCommunicator.ConnectionStateChanged += a,
          r => _serialCommunicator.ConnectionStateChanged -= r,
          (b, e) => b.onConnectionStateChanged(ConnectionStateMapping.Map.MapKeyToValue(e.ConnectionState)));
    }

    #region methods

    public override bool connect()
    {
      return _serialCommunicator.Connect();
    }

    public override bool cancelConnect()
    {
      return _serialCommunicator.CancelConnect();
    }

    public override bool disconnect()
    {
      return _serialCommunicator.Disconnect();
    }

    public override void setMessageReceivedListener(IMessageReceivedListenerProxy listener)
    {
      // Each call attaches one more lambda to MessageReceived. That lambda captures this listener
      // and passes e.Bytes with e.Length cast to uint.
      _serialCommunicator.MessageReceived += (sender, e) => listener.onMessageReceived(e.Bytes, (uint)e.Length);
    }

    public override void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
    {
      _connectionStateChangedBridge.Subscribe(listener);
    }

    public override void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
    {
      _connectionStateChangedBridge.Unsubscribe(listener);
    }

    public override void pushMessage(byte[] message)
    {
      _serialCommunicator.PushMessage(message);
    }

    public override void setPort(int port)
    {
      _serialCommunicator.Port = port;
    }

    public override int getPort()
    {
      return _serialCommunicator.Port;
    }

    public override void setSerialParameter(int baudrate, int databit, int stopbit, char parity)
    {
      _serialCommunicator.SetSerialParameter(baudrate, databit, stopbit, parity);
    }

    public override void setBreak(bool on)
    {
      _serialCommunicator.SetBreak(on);
    }

    public override void setDTR(bool on)
    {
      _serialCommunicator.SetDTR(on);
    }

    public override void setRTS(bool on)
    {
      _serialCommunicator.SetRTS(on);
    }

    #endregion
  }
}
