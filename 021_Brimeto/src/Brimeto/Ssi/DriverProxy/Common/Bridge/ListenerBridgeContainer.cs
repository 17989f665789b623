/*
 * Keeps one listener bridge of type TListener, created on the first Add and handed to the add
 * action, and attaches event handlers to that listener's EventHandler. Events arrive through
 * Enqueue, which stores the args in a lazily created blocking queue and schedules one thread-pool
 * work item per item. Each work item takes one args under a lock and calls InvokeEvent, so
 * handlers run one at a time. When Remove leaves the listener without handlers, the listener goes
 * to the remove action and the queue is completed and dropped, so the next use starts fresh. Most
 * errors are logged through the sensor and reported to EventHandlerExceptionNotifier rather than
 * thrown.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    public class ListenerBridgeContainer<TEventArgs, TListener> : IEventInvokeQueue<TEventArgs>, IDisposable
        where TEventArgs : EventArgs
        where TListener : class, IListenerBridge<TEventArgs>
    {
        private readonly SensorBase _sensorBase;
        private readonly Action<TListener> _addAction;
        private readonly Action<TListener> _removeAction;

        private BlockingCollection<TEventArgs> eventArgsQueue
        {
            get
            {
                var queue = _eventArgsQueue;
                if (queue == null)
                {
                    var created =
                        new BlockingCollection<TEventArgs>(new ConcurrentQueue<TEventArgs>());
                    // If two threads race to create the queue, only the first exchange is stored
                    // and both return that instance; the loser's collection is discarded.
                    queue = Interlocked.CompareExchange(ref _eventArgsQueue, created, null) ?? created;
                }
                return queue;
            }
            // Assigning null here makes the next read build a new queue.
            set { _eventArgsQueue = value; }
        }

        public SensorBase Sensor => _sensorBase;

        private readonly List<TListener> _listeners = new List<TListener>();

        private BlockingCollection<TEventArgs> _eventArgsQueue;

        /// <summary>
        /// Serializes dispatch so two work items never run handlers at the same time.
        /// </summary>
        private object _syncObject = new object();
        private bool _disposed;

        public ListenerBridgeContainer(SensorBase sensorBase, Action<TListener> addAction, Action<TListener> removeAction)
        {
            _addAction = addAction;
            this._sensorBase = sensorBase;
            _removeAction = removeAction;
        }

        public void Enqueue(TEventArgs item)
        {
            try
            {
                var queue = eventArgsQueue;
                queue.Add(item);
                // Each Add is paired with exactly one work item, so the number of Take calls
                // matches the number of items added. The lambda uses the captured queue, not the
                // property, so a later reset does not redirect it.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // A completed queue has had CompleteAdding called and is empty, so there is
                    // nothing left to take.
                    if (queue.IsCompleted)
                    {
                        return;
                    }
                    try
                    {
                        lock (_syncObject)
                        {
                            var arg = queue.Take();
                            InvokeEvent(arg);
                        }
                    }
                    catch (Exception e)
                    {
                        // Failures on a queue that has already been completed, such as Take
                        // throwing after completion, are dropped without logging.
                        if (!queue.IsCompleted)
                        {
                            _sensorBase.ErrorLog("ListenerBridgeContainer<" + typeof(TEventArgs).FullName + ", " + typeof(TListener).FullName + ">", e, "Error Accessing EventArgs Queue");
                            EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
                        }
                    }
                });
            }
            catch (Exception e)
            {
                // Also reached when Add fails, for example on a queue whose adding was completed
                // by RemoveListeners.
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs).FullName + ">", e, "Adding " + typeof(TEventArgs).FullName + " to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        public void InvokeEvent(TEventArgs args)
        {
            try
            {
                // GetListener throws when no listener exists, and the catch below logs that. A
                // listener with no handlers returns silently.
                IListenerBridge<TEventArgs> listenerBridge = GetListener();
                if (listenerBridge == null)
                {
                    return;
                }
                EventHandler<TEventArgs> eventHandler = listenerBridge.EventHandler;
                if (eventHandler == null)
                {
                    return;
                }
                // The container, not the listener, is passed as the sender.
                eventHandler(this, args);
            
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs).FullName + ">", e, "Triggering Event handler with " + typeof(TEventArgs).FullName);
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        public void Dispose()
        {
            if(!_disposed)
            {
                // Each listener's handlers are cleared before it is given to the remove action.
                foreach (var listenerBridge in _listeners)
                {
                    var listener = (IListenerBridge<TEventArgs>)listenerBridge;
                    listener.EventHandler = null;
                    _removeAction(listenerBridge);
                    
                }
                _listeners.Clear();
                _disposed = true;
            }
GC.SuppressFinalize(this);
            
        }

        private void CreateNewListener()
        {
            // Runs only when the list is empty: with Count 0, counter 0 passes the test once, then
            // counter 1 stops the loop, so exactly one listener is made.
            for (int counter = _listeners.Count; counter <= 0; counter++)
            {
                // Only a public parameterless constructor is found.
                ConstructorInfo constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
                if (constructor == null)
                {
                    throw new ArgumentException("Invalid Listener");
                }
                TListener listener = (TListener)constructor.Invoke(new object[]{});
                // Gives the listener this container so its events can be enqueued here.
                listener.EventInvokeQueue = this;
                _listeners.Add(listener);
                _addAction(listener);
                
            }
        }

        private void RemoveListeners()
        {
            int numberOfListeners = _listeners.Count;
            if (numberOfListeners > 0)
            {
                // Only the first listener is checked, since the container holds at most one.
                var handlers = _listeners[0].EventHandler;
                if (handlers == null)
                {
                    _removeAction(_listeners[0]);
                    eventArgsQueue.CompleteAdding();
                    _listeners.Clear();
                    eventArgsQueue = null;
                }
            }
        }

        /// <summary>
        /// Throws ArgumentException rather than returning null when no listener exists.
        /// </summary>
        public TListener GetListener()
        {
            TListener listener = null;
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    listener = _listeners[0];
                }
                else
                {
                    throw new ArgumentException("Invalid Listener");
                }
            }

            return listener;
        }

        public void Add(EventHandler<TEventArgs> eventHandler)
        {
            // The same lock also covers listener creation, so concurrent Add calls cannot create
            // two listeners.
            lock (_listeners)
            {
                if (_listeners.Count <= 0)
                {
                    CreateNewListener();
                }
                var listener = _listeners[0];
                listener.EventHandler += eventHandler;
            }
        }

        public void Remove(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    var listener = _listeners[0];
                    listener.EventHandler -= eventHandler;
                    // The last handler removed unregisters the listener.
                    RemoveListeners();
                }
            }
        }
    }
}
