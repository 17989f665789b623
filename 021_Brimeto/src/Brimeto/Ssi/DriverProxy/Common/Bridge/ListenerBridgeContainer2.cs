using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
  /// <summary>
  /// Two event container
  /// </summary>
  /// <typeparam name="TEventArgs1">The first event argument type</typeparam>
  /// <typeparam name="TEventArgs2">The second event argument type</typeparam>
  /// <typeparam name="TListener">Listener Type</typeparam>
  public class ListenerBridgeContainer2<TEventArgs1, TEventArgs2, TListener> :
    IEventInvokeQueue2<TEventArgs1, TEventArgs2>,
    IDisposable
    where TEventArgs1 : EventArgs
    where TEventArgs2 : EventArgs
    where TListener : class, IListenerBridge2<TEventArgs1, TEventArgs2>
  {
    /// <summary>
    /// The sensor base
    /// </summary>
    private readonly SensorBase sensorBase;

    /// <summary>
    /// The add action
    /// </summary>
    private readonly Action<TListener> addAction;

    /// <summary>
    /// The remove action
    /// </summary>
    private readonly Action<TListener> removeAction;

    /// <summary>
    /// Indicates whether object has been disposed
    /// </summary>
    private bool disposed;

    /// <summary>
    /// The applications
    /// </summary>
    private readonly List<TListener> applications = new List<TListener>();

    /// <summary>
    /// The last event args queue1
    /// </summary>
    private BlockingCollection<TEventArgs1> lastEventArgsQueue1;

    /// <summary>
    /// The sync object for the last event args queue1
    /// </summary>
    private object syncLastEventArgsQueue1 = new object();

    /// <summary>
    /// The last event args queue2
    /// </summary>
    private BlockingCollection<TEventArgs2> lastEventArgsQueue2;

    /// <summary>
    /// The sync object for the last event args queue2
    /// </summary>
    private object syncLastEventArgsQueue2 = new object();

    /// <summary>
    /// Initializes a new instance of the <see cref="ListenerBridgeContainer2{TEventArgs1, TEventArgs2, TListener}" /> class.
    /// </summary>
    /// <param name="sensorBase">The sensor base.</param>
    /// <param name="addAction">The add action.</param>
    /// <param name="removeAction">The remove action.</param>
    public ListenerBridgeContainer2(SensorBase sensorBase, Action<TListener> addAction, Action<TListener> removeAction)
    {
      this.addAction = addAction;
      this.removeAction = removeAction;
      this.sensorBase = sensorBase;
    }

    /// <summary>
    /// Gets the last event args queue1.
    /// </summary>
    /// <value>The last event args queue1.</value>
    private BlockingCollection<TEventArgs1> LastEventArgsQueue1
    {
      get
      {
        var queue = lastEventArgsQueue1;
        if (queue == null)
        {
          var created = new BlockingCollection<TEventArgs1>(new ConcurrentQueue<TEventArgs1>());
          queue = Interlocked.CompareExchange(ref lastEventArgsQueue1, created, null) ?? created;
        }
        return queue;
      }
      set { lastEventArgsQueue1 = value; }
    }

    /// <summary>
    /// Gets the last event args queue2.
    /// </summary>
    /// <value>The last event args queue2.</value>
    private BlockingCollection<TEventArgs2> LastEventArgsQueue2
    {
      get
      {
        var queue = lastEventArgsQueue2;
        if (queue == null)
        {
          var created = new BlockingCollection<TEventArgs2>(new ConcurrentQueue<TEventArgs2>());
          queue = Interlocked.CompareExchange(ref lastEventArgsQueue2, created, null) ?? created;
        }
        return queue;
      }
      set { lastEventArgsQueue2 = value; }
    }

    /// <summary>
    /// Enqueues the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Enqueue(TEventArgs1 item)
    {
      try
      {
        var tmpLastEventArgsQueue1 = LastEventArgsQueue1;
        tmpLastEventArgsQueue1.Add(item);
        // Each Add schedules exactly one work item, and that item takes one element, so the number
        // of deliveries matches the number of enqueued items. The queue reference is captured so
        // that a later reset to null cannot redirect this work item to a fresh queue.
        ThreadPool.QueueUserWorkItem(state =>
        {
          if (tmpLastEventArgsQueue1.IsCompleted)
            return;

          TEventArgs1 args;

          try
          {
            // The lock makes delivery happen one at a time. Without it, pool threads could take
            // items in order but invoke handlers concurrently or out of order.
            lock (syncLastEventArgsQueue1)
            {
              // Take blocks if the queue is empty. It throws InvalidOperationException once
              // CompleteAdding has been called and the queue is drained, which the catch below
              // treats as a normal shutdown.
              args = tmpLastEventArgsQueue1.Take();
              InvokeEvent(args);
            }
          }
          catch (Exception e)
          {
            // Failures that come from completing the queue during teardown are expected, so they
            // are not logged. Only failures on a live queue are reported.
            if (!tmpLastEventArgsQueue1.IsCompleted)
              sensorBase.ErrorLog($"ListenerBridgeContainer<{typeof(TEventArgs1).FullName}, {typeof(TListener).FullName}>", e, "Error Accessing EventArgs Queue");
          }
        });
      }
      catch (Exception e)
      {
        sensorBase.ErrorLog($"EventHandler<{typeof(TEventArgs1).FullName}>", e, $"Adding {typeof(TEventArgs1).FullName} to Queue");
        EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
      }
    }

    /// <summary>
    /// Invokes the event.
    /// </summary>
    /// <param name="args">The arguments.</param>
    public void InvokeEvent(TEventArgs1 args)
    {
      try
      {
        // GetListener throws ArgumentException when no listener is attached. That can happen after
        // the last handler is removed while items are still queued. The outer catch logs it
        // instead of letting it propagate to the pool thread.
        var type = (TListener) GetListener();

        if (type == null)
          return;

        // The delegate is copied to a local first, so a concurrent change of the handler between
        // the null check and the call cannot cause a null invocation.
        var eventHandler = type.EventHandler1;
        if (eventHandler == null)
          return;

        eventHandler(this, args);
      }
      catch (Exception e)
      {
        sensorBase.ErrorLog($"EventHandler<{typeof(TEventArgs1).FullName}>", e, $"{typeof(TEventArgs1).FullName}");
      }
    }

    /// <summary>
    /// Enqueues the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Enqueue(TEventArgs2 item)
    {
      try
      {
        var tmpLastEventArgsQueue2 = LastEventArgsQueue2;
        tmpLastEventArgsQueue2.Add(item);
        // This mirrors the first-type path: one pool work item per added item, serialized by its
        // own lock. The two notification kinds therefore do not block each other.
        ThreadPool.QueueUserWorkItem(state =>
        {
          if (tmpLastEventArgsQueue2.IsCompleted)
            return;

          TEventArgs2 args;

          try
          {
            lock (syncLastEventArgsQueue2)
            {
              args = tmpLastEventArgsQueue2.Take();
              InvokeEvent(args);
            }
          }
          catch (Exception e)
          {
            if (!tmpLastEventArgsQueue2.IsCompleted)
              sensorBase.ErrorLog($"ListenerBridgeContainer<{typeof(TEventArgs2).FullName}, {typeof(TListener).FullName}>", e, "Error Accessing EventArgs Queue");
          }
        });
      }
      catch (Exception e)
      {
        sensorBase.ErrorLog($"EventHandler<{typeof(TEventArgs2).FullName}>", e, $"Adding {typeof(TEventArgs2).FullName} to Queue");
        EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
      }
    }

    /// <summary>
    /// Invokes the event.
    /// </summary>
    /// <param name="args">The arguments.</param>
    public void InvokeEvent(TEventArgs2 args)
    {
      try
      {
        var type = (TListener) GetListener();

        if (type == null)
          return;

        var eventHandler = type.EventHandler2;
        if (eventHandler == null)
          return;

        eventHandler(this, args);
      }
      catch (Exception e)
      {
        sensorBase.ErrorLog($"EventHandler<{typeof(TEventArgs2).FullName}>", e, $"{typeof(TEventArgs2).FullName}");
      }
    }

    /// <summary>
    /// Gets the sensor.
    /// </summary>
    /// <value>The sensor.</value>
    public SensorBase Sensor { get { return sensorBase; } }

    /// <summary>
    /// Adds the listeners.
    /// </summary>
    private void AddListeners()
    {
      var numberOfListeners = applications.Count;

      if (numberOfListeners == 0)
      {
        // The listener type must have a public parameterless constructor. It is created by
        // reflection because the generic constraint does not include new().
        var constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
        if (constructor == null)
          throw new ArgumentException("Invalid Listener");
        var eventAgsHandler = (TListener) constructor.Invoke(new object[] { });
        // The listener is wired back to this container before it is registered with the driver, so
        // notifications arriving right after addAction already have a queue to go to.
        eventAgsHandler.EventInvokeQueue = this;
        applications.Add(eventAgsHandler);
        addAction(eventAgsHandler);
      }
    }

    /// <summary>
    /// Removes the listeners.
    /// </summary>
    private void RemoveListeners()
    {
      var numberOfListeners = applications.Count;
      const int index = 0;

      // There is at most one listener, at index 0. It is detached only when neither handler list
      // has subscribers left.
      if (numberOfListeners <= index)
        return;

      var handler1 = applications[index].EventHandler1;
      if (handler1 != null)
        return;

      var handler2 = applications[index].EventHandler2;
      if (handler2 != null)
        return;

      removeAction(applications[index]);

      applications.Clear();

      // Completing both queues makes pending work items stop or fail quietly. Setting the fields
      // to null lets the next subscription lazily create new queues instead of reusing completed
      // ones.
      LastEventArgsQueue1.CompleteAdding();
      LastEventArgsQueue1 = null;
      LastEventArgsQueue2.CompleteAdding();
      LastEventArgsQueue2 = null;
    }

    /// <summary>
    /// Gets the listener.
    /// </summary>
    /// <returns>The listener.</returns>
    public TListener GetListener()
    {
      TListener handler;

      // The applications list also serves as the lock for subscription changes, so reading the
      // listener here cannot interleave with Add creating it.
      lock (applications)
      {
        if (applications.Count <= 0)
          throw new ArgumentException("Invalid Listener");

        handler = applications[0];
      }

      return handler;
    }

    /// <summary>
    /// Adds the specified event handler.
    /// </summary>
    /// <param name="eventHandler">The event handler.</param>
    public void Add(EventHandler<TEventArgs1> eventHandler)
    {      
      lock (applications)
      {

        // The first subscription of either kind creates and registers the single shared listener.
        // Later subscriptions only combine delegates onto it.
        if (applications.Count <= 0) AddListeners();

        var handler = applications[0];
        // Delegate.Combine with a null current value returns the new handler, and adding the same
        // handler twice makes it run twice.
        handler.EventHandler1 = (EventHandler<TEventArgs1>) Delegate.Combine(handler.EventHandler1, eventHandler);
      }   
    }

    /// <summary>
    /// Adds the specified event handler.
    /// </summary>
    /// <param name="eventHandler">The event handler.</param>
    public void Add(EventHandler<TEventArgs2> eventHandler)
    {      
      lock (applications)
      {
        if (applications.Count <= 0) AddListeners();

        var handler = applications[0];
        handler.EventHandler2 = (EventHandler<TEventArgs2>) Delegate.Combine(handler.EventHandler2, eventHandler);
      }

    }

    /// <summary>
    /// Removes the specified event handler.
    /// </summary>
    /// <param name="eventHandler">The event handler.</param>
    public void Remove(EventHandler<TEventArgs1> eventHandler)
    {
      lock (applications)
      {
        if (applications.Count <= 0) return;

        var handler = applications[0];
        handler.EventHandler1 = (EventHandler<TEventArgs1>) Delegate.Remove(handler.EventHandler1, eventHandler);
        // The listener is detached once neither handler list has subscribers left.
        RemoveListeners();
      }
    }

    /// <summary>
    /// Removes the specified event handler.
    /// </summary>
    /// <param name="eventHandler">The event handler.</param>
    public void Remove(EventHandler<TEventArgs2> eventHandler)
    {
      lock (applications)
      {
        if (applications.Count <= 0) return;

        var handler = applications[0];
        handler.EventHandler2 = (EventHandler<TEventArgs2>) Delegate.Remove(handler.EventHandler2, eventHandler);
        RemoveListeners();
      }
    }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      if (!disposed)
      {
        // Handlers are cleared before detaching, so that a notification still in flight finds no
        // subscriber. This runs without the applications lock.
        foreach (var application in applications)
        {
          application.EventHandler1 = null;
          application.EventHandler2 = null;
          removeAction(application);
        }

        applications.Clear();
        disposed = true;
      }

      // The GC.SuppressFinalize call is made on every Dispose, including repeated calls after the
      // object is already disposed.
      GC.SuppressFinalize(this);
    }
  }
}
