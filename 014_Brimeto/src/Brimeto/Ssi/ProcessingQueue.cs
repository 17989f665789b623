using System;
using System.Collections.Generic;
using System.Threading;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Hands queued work items one after another to the <see cref="DoWork"/> handlers on a
    /// background thread of its own.
    /// </summary>
    /// <typeparam name="T">The work item type.</typeparam>
    public class ProcessingQueue<T>
    {
        /// <summary>
        /// Handles one work item.
        /// </summary>
        public delegate void DoWorkDlgt(object sender, ProcessingQueueEventArgs<T> args);

        /// <summary>
        /// Handles an exception thrown by a <see cref="DoWork"/> handler.
        /// </summary>
        public delegate void WorkExceptionDlgt(object sender, ProcessingQueueExceptionEventArgs<T> args);

        private readonly Queue<T> _queue = new Queue<T>();

        private readonly object _sync = new object();

        private readonly Thread _thread;

        private bool _busy;

        private bool _stopped;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessingQueue{T}"/> class and starts its
        /// thread.
        /// </summary>
        public ProcessingQueue()
        {
            MaxQueueSize = int.MaxValue;
            _thread = new Thread(Run) { IsBackground = true, Name = "ProcessingQueue<" + typeof(T).Name + ">" };
            _thread.Start();
        }

        /// <summary>
        /// Occurs for each work item, on the queue's thread.
        /// </summary>
        public event DoWorkDlgt DoWork;

        /// <summary>
        /// Occurs when a <see cref="DoWork"/> handler has thrown an exception.
        /// </summary>
        public event WorkExceptionDlgt WorkException;

        /// <summary>
        /// Gets or sets the most work items that may wait; when a new item would exceed it, the
        /// oldest waiting item is dropped.
        /// </summary>
        public int MaxQueueSize { get; set; }

        /// <summary>
        /// Queues a work item.
        /// </summary>
        /// <param name="work">The work item.</param>
        public void QueueForWork(T work)
        {
            lock (_sync)
            {
                if (_stopped)
                {
                    return;
                }

                while (_queue.Count >= MaxQueueSize)
                {
                    _queue.Dequeue();
                }

                _queue.Enqueue(work);
                Monitor.PulseAll(_sync);
            }
        }

        /// <summary>
        /// Waits until every queued work item has been handled.
        /// </summary>
        /// <returns><c>true</c> if the queue became idle; <c>false</c> if it was stopped.</returns>
        public bool WaitForIdle()
        {
            lock (_sync)
            {
                while (!_stopped && (_busy || _queue.Count > 0))
                {
                    Monitor.Wait(_sync);
                }

                return !_stopped;
            }
        }

        /// <summary>
        /// Stops the queue; waiting work items are dropped.
        /// </summary>
        public void Stop()
        {
            lock (_sync)
            {
                _stopped = true;
                _queue.Clear();
                Monitor.PulseAll(_sync);
            }
        }

        private void Run()
        {
            while (true)
            {
                T work;
                lock (_sync)
                {
                    while (!_stopped && _queue.Count == 0)
                    {
                        Monitor.Wait(_sync);
                    }

                    if (_stopped)
                    {
                        return;
                    }

                    work = _queue.Dequeue();
                    _busy = true;
                }

                try
                {
                    var handler = DoWork;
                    if (handler != null)
                    {
                        handler(this, new ProcessingQueueEventArgs<T>(work));
                    }
                }
                catch (Exception e)
                {
                    var exceptionHandler = WorkException;
                    if (exceptionHandler != null)
                    {
                        exceptionHandler(this, new ProcessingQueueExceptionEventArgs<T>(work, e));
                    }
                }
                finally
                {
                    lock (_sync)
                    {
                        _busy = false;
                        Monitor.PulseAll(_sync);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Carries one work item of a <see cref="ProcessingQueue{T}"/>.
    /// </summary>
    /// <typeparam name="T">The work item type.</typeparam>
    public class ProcessingQueueEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessingQueueEventArgs{T}"/> class.
        /// </summary>
        /// <param name="work">The work item.</param>
        public ProcessingQueueEventArgs(T work)
        {
            Work = work;
        }

        /// <summary>
        /// Gets the work item.
        /// </summary>
        public T Work { get; private set; }
    }

    /// <summary>
    /// Carries a work item of a <see cref="ProcessingQueue{T}"/> and the exception its handler threw.
    /// </summary>
    /// <typeparam name="T">The work item type.</typeparam>
    public class ProcessingQueueExceptionEventArgs<T> : ProcessingQueueEventArgs<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessingQueueExceptionEventArgs{T}"/> class.
        /// </summary>
        /// <param name="work">The work item.</param>
        /// <param name="exception">The exception thrown.</param>
        public ProcessingQueueExceptionEventArgs(T work, Exception exception)
            : base(work)
        {
            Exception = exception;
        }

        /// <summary>
        /// Gets the exception thrown by the handler.
        /// </summary>
        public Exception Exception { get; private set; }
    }
}
