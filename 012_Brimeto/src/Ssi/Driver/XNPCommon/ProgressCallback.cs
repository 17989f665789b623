/*
 * Holds a cancel flag plus a list of callbacks. Polling code checks the flag through
 * ThrowIfCanceled, and RequestCancelation sets the flag and then runs each registered callback in
 * turn. Reset clears only the flag and leaves registered callbacks in place.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    /// <summary>
    /// Tracks cancellation requests and notifies registered cancel delegates.
    /// </summary>
    internal class ProgressCallback
    {
        private bool _cancel;
        private readonly object _delegatesSync = new object();

        private readonly List<Action> _cancelDelegates = new List<Action>();

        public void ThrowIfCanceled()
        {
            if (IsCancelationRequested)
            {
                throw new OperationCanceledException("Connection has been canceled.");
            }
        }

        /// <summary>
        /// Used to get or set the Cancel value.
        /// </summary>
        public bool IsCancelationRequested
        {
            get { return _cancel; }
            private set { _cancel = value; }
        }

        /// <summary>
        /// Clears the cancellation request.
        /// </summary>
        public void Reset()
        {
            // Registered delegates stay subscribed, so a later cancellation notifies them again.
            IsCancelationRequested = false;
        }

        // Requests cancellation and notifies registered components.
        public void RequestCancelation()
        {
            // The flag is set before the callbacks run, so code they wake up already sees
            // cancellation.
            IsCancelationRequested = true;
            lock (_delegatesSync)
            {
                // Callbacks run while the lock is held. A callback must not add or remove
                // callbacks on this instance, because changing the list during the loop throws. An
                // exception in one callback also stops the remaining ones.
                foreach (var cancelDelegate in _cancelDelegates)
                {
                    cancelDelegate();
                }
            }
        }

        public void AddCancelDelegate(Action action)
        {
            lock (_delegatesSync)
            {
                _cancelDelegates.Add(action);
            }
        }

        public void RemoveCancelDelegate(Action action)
        {
            lock (_delegatesSync)
            {
                // Removes only the first matching delegate, so an action added twice must be
                // removed twice.
                _cancelDelegates.Remove(action);
            }
        }
    }
}
