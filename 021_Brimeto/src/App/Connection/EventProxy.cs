namespace App.Connection
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Attaches one wrapper handler per distinct listener, however often it subscribes, and
    /// detaches it when unsubscribes outnumber the extra subscriptions. Not synchronized. A null
    /// listener throws from the dictionary lookup.
    /// </summary>
    internal class EventProxy<TListener, T1>
        where T1 : EventArgs
    {
        // Handles to the event that will be subscribed to
        private readonly Action<EventHandler<T1>> addHandler;

        private readonly Action<EventHandler<T1>> removeHandler;

        // Method to be called on the listener
        private readonly Action<TListener, T1> listenerAction;

        // List of current listeners
        private readonly Dictionary<TListener, ListenerEntry> listeners = new Dictionary<TListener, ListenerEntry>();

        public EventProxy(Action<EventHandler<T1>> addHandler, Action<EventHandler<T1>> removeHandler, Action<TListener, T1> listenerAction)
        {
            this.addHandler = addHandler;
            this.listenerAction = listenerAction;
            this.removeHandler = removeHandler;
        }

        public void Subscribe(TListener listener)
        {
            if (this.listeners.ContainsKey(listener))
            {
                // Count holds the number of extra subscriptions beyond the first, so it stays 0
                // after the first subscribe and is 2 after three.
                this.listeners[listener].Count++;
                return;
            }

            // When a subscription is added, create a wrapper class around the given object and a ticker that we can use to track
            // how many subscriptions exist from each object
            var wrapper = new ListenerEntry(listener, this.OnEvent);

            // Send the wrapper's handler along to the parent
            this.addHandler(wrapper.Handle);
            // The entry is recorded only after addHandler returns, so a throwing addHandler leaves
            // no entry to unsubscribe later.
            this.listeners.Add(listener, wrapper);
        }

        private void OnEvent(ListenerEntry obj, T1 eventArgs)
        {
            listenerAction(obj.Listener, eventArgs);
        }

        public void Unsubscribe(TListener listener)
        {
            if (!this.listeners.ContainsKey(listener))
            {
                return;
            }

            var wrapper = this.listeners[listener];
            // After subscribing twice, Count goes 1 to 0 and returns; the next call reaches -1 and
            // detaches.
            wrapper.Count--;
            if (wrapper.Count >= 0)
            {
                return;
            }

            // Remove the same wrapper delegate that was added so the event can match and drop it.
            this.removeHandler(wrapper.Handle);
            this.listeners.Remove(listener);
        }

        private class ListenerEntry
        {
            private readonly TListener listener;

            private readonly Action<ListenerEntry, T1> trigger;

            private int count;

            public ListenerEntry(TListener proxyListener, Action<ListenerEntry, T1> trigger)
            {
                listener = proxyListener;
                this.trigger = trigger;
            }

            public TListener Listener
            {
                get
                {
                    return listener;
                }
            }

            /// <summary>
            /// Matches EventHandler&lt;T1&gt;; the sender is not passed on, only the listener and
            /// the args.
            /// </summary>
            public void Handle(object sender, T1 eventArgs)
            {
                this.trigger(this, eventArgs);
            }

            public int Count
            {
                get
                {
                    return this.count;
                }

                set
                {
                    this.count = value;
                }
            }
        }
    }
}
