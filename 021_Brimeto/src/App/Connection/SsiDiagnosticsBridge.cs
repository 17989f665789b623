/*
 * Exposes the driver's diagnostics proxy through the SsiDiagnosticsBase API. Set and get commands
 * go straight to the proxy. RawMessageReceived subscriptions go through a ListenerBridgeContainer,
 * which is given the insert and remove delegates it uses to attach RawMessageListener instances to
 * the proxy and detach them again. Those listeners pass each incoming raw message on as
 * RawMessageArgs.
 */
namespace App.Connection
{
  using global::System;

  using global::Brimeto.Ssi;
  using global::Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics;
  using global::Brimeto.Ssi.DriverProxy.Common.Bridge;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Diagnostics;

  internal class SsiDiagnosticsBridge : SsiDiagnosticsBase
  {
    private readonly ProxySensor sensor;
    private readonly ISsiDiagnosticsProxy diagnosticsProxy;

    private ListenerBridgeContainer<RawMessageArgs, RawMessageListener> listenerContainer;

    public SsiDiagnosticsBridge(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      sensor = proxySensor;

      // The delegates read diagnosticsProxy only when the container calls them, so they see the
      // value assigned on the next line.
      listenerContainer = new ListenerBridgeContainer<RawMessageArgs, RawMessageListener>(sensor, DoInsertListenerProxy, DoRemoveListenerProxy);
      diagnosticsProxy = ISsiDiagnosticsProxy.getSsiDiagnostics(interfaceProxy);
    }

    public override event EventHandler<RawMessageArgs> RawMessageReceived
    {
      add
      {
        this.listenerContainer.Add(value);
      }

      remove
      {
        this.listenerContainer.Remove(value);
      }
    }

    /// <summary>
    /// Passes the arguments through unchanged; the proxy produces no result.
    /// </summary>
    public override void SendSetCommand(byte id, byte[] command, byte responseId)
    {
      this.diagnosticsProxy.sendSetCommand(id, command, responseId);
    }

    /// <summary>
    /// Returns the proxy's response bytes exactly as received.
    /// </summary>
    public override byte[] SendGetCommand(byte id, byte[] command, byte responseId)
    {
      return this.diagnosticsProxy.sendGetCommand(id, command, responseId);
    }

    private void DoInsertListenerProxy(RawMessageListener listener)
    {
      this.diagnosticsProxy.addRawMessageListener(listener);
    }

    private void DoRemoveListenerProxy(RawMessageListener listener)
    {
      this.diagnosticsProxy.removeRawMessageListener(listener);
    }

    internal class RawMessageListener : IRawMessageListenerProxy, IListenerBridge<RawMessageArgs>
    {
      public IEventInvokeQueue<RawMessageArgs> EventInvokeQueue { get; set; }

      public EventHandler<RawMessageArgs> EventHandler { get; set; }

      /// <summary>
      /// Enqueue is called without a null check, so EventInvokeQueue must be set before the proxy
      /// delivers a message.
      /// </summary>
      public override void onRawMessageUpdate(int type, byte[] data)
      {
        this.EventInvokeQueue.Enqueue(new RawMessageArgs(type, data));
      }
    }
  }
}
