/*
 * Variant of IEventInvokeQueue for two event-argument types, with one Enqueue and one InvokeEvent
 * overload per type, selected by the argument's static type.
 */
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  public interface IEventInvokeQueue2<TEventArgs1, TEventArgs2>
    where TEventArgs1 : EventArgs
    where TEventArgs2 : EventArgs
  {
    SensorBase Sensor { get; }

    void Enqueue(TEventArgs1 item);

    void Enqueue(TEventArgs2 item);

    void InvokeEvent(TEventArgs1 item);

    void InvokeEvent(TEventArgs2 item);
  }
}
