using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Reports exceptions thrown by client event handlers, which the driver catches so that its
    /// own threads keep running.
    /// </summary>
    public class EventHandlerExceptionNotifier
    {
        /// <summary>
        /// The single notifier.
        /// </summary>
        public static readonly EventHandlerExceptionNotifier Instance = new EventHandlerExceptionNotifier();

        private EventHandlerExceptionNotifier()
        {
        }

        /// <summary>
        /// Occurs when an event handler has thrown an exception.
        /// </summary>
        public event UnhandledExceptionEventHandler ExceptionOccured;

        /// <summary>
        /// Raises <see cref="ExceptionOccured"/> for an exception thrown by an event handler.
        /// </summary>
        /// <param name="sender">The object whose event handler threw.</param>
        /// <param name="exception">The exception thrown.</param>
        public void OnExceptionOccured(object sender, Exception exception)
        {
            var handler = ExceptionOccured;
            if (handler != null)
            {
                handler(sender, new UnhandledExceptionEventArgs(exception, false));
            }
        }
    }
}
