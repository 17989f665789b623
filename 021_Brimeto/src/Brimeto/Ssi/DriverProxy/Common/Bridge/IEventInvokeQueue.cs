/*
 * Contract pairing a SensorBase with two operations on one event-argument type, Enqueue and
 * InvokeEvent, each taking a single item.
 */
using System;
using System.Collections.Concurrent;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  public interface IEventInvokeQueue<TEventArgs> where TEventArgs : EventArgs
  {
    SensorBase Sensor { get; }

    void Enqueue(TEventArgs item);

    void InvokeEvent(TEventArgs item);
  }
}
