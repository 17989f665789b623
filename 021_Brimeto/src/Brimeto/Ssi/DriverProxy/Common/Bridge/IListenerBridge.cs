/*
 * Two contracts linking an event queue with handler delegates. IListenerBridge holds one queue and
 * one EventHandler, and IListenerBridge2 holds a two-type queue with one handler per type, all
 * settable.
 */
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  public interface IListenerBridge<TEventArgs> where TEventArgs : EventArgs
  {
    IEventInvokeQueue<TEventArgs> EventInvokeQueue { get; set; }

    EventHandler<TEventArgs> EventHandler { get; set; }
  }

  public interface IListenerBridge2<TEventArgs1, TEventArgs2>
    where TEventArgs1 : EventArgs
    where TEventArgs2 : EventArgs
  {
    IEventInvokeQueue2<TEventArgs1, TEventArgs2> EventInvokeQueue { get; set; }

    EventHandler<TEventArgs1> EventHandler1 { get; set; }

    EventHandler<TEventArgs2> EventHandler2 { get; set; }
  }
}
