/*
 * Base class for a survey log session. Subclasses supply the settings, the session type, the log
 * file info and the list of parameter types. The class itself keeps the LogInfoUpdate event.
 * Subscribing and unsubscribing use a lock-free compare-and-swap on a single delegate field.
 * OnLogInfoUpdate raises the event, wrapping the given container in event arguments.
 */
using System;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Provides the base implementation of a <see cref="ISurveyLogSession"/>. Is to be used by vendors to ensure backward compatibility in case of interface changes.
    /// </summary>
    public abstract class SurveyLogSessionBase : ISurveyLogSession
    {
        /// <summary>
        /// This field holds the combined subscriber chain and is null when nobody is subscribed.
        /// The event accessors write it only through Interlocked.CompareExchange.
        /// </summary>
        private EventHandler<LogInfoUpdateEventArgs> logInfoUpdateHandler;

        /// <inheritdoc/>
        public abstract LogSettings CurrentLogSettings { get; protected set; }

        /// <inheritdoc/>
        public abstract SurveyLogSessionType SurveyLogSessionType { get; }

        /// <inheritdoc/>
        public virtual event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            // Delegates are immutable, so Combine builds a new chain. CompareExchange stores that
            // chain only if the field still holds the one read earlier. If another thread changed
            // the field in between, the loop retries with the value CompareExchange returned, so
            // no concurrent subscription is lost.
            add { EventHandler<LogInfoUpdateEventArgs> oldHandler, latestHandler = logInfoUpdateHandler; do { oldHandler = latestHandler; EventHandler<LogInfoUpdateEventArgs> newHandler = (EventHandler<LogInfoUpdateEventArgs>) Delegate.Combine(oldHandler, value); latestHandler = Interlocked.CompareExchange(ref logInfoUpdateHandler, newHandler, oldHandler); } while ((object) latestHandler != (object) oldHandler);  }
            // This is the same retry loop using Remove. Removing a handler that is not subscribed
            // leaves the chain unchanged.
            remove { EventHandler<LogInfoUpdateEventArgs> oldHandler, latestHandler = logInfoUpdateHandler; do { oldHandler = latestHandler; EventHandler<LogInfoUpdateEventArgs> newHandler = (EventHandler<LogInfoUpdateEventArgs>) Delegate.Remove(oldHandler, value); latestHandler = Interlocked.CompareExchange(ref logInfoUpdateHandler, newHandler, oldHandler); } while ((object) latestHandler != (object) oldHandler);  }
        }

        /// <inheritdoc/>
        public abstract IReceiverFileInfo LogFileInfo { get; set; }

        /// <inheritdoc/>
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType) where TLogParameter : ILogParameter;

        /// <inheritdoc/>
        public abstract System.Collections.Generic.IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();

        /// <inheritdoc/>
        public virtual bool IsSupportedSessionLogParameterType(LogParameterType logParameterType) { return ListSupportedSessionLogParameterTypes().Contains(logParameterType); }
        
        /// <summary>
        /// Wrapper to invoke the <see cref="LogInfoUpdate"/>
        /// </summary>
        /// <param name="logInfoContainer">A container with information about the new dat log files.</param>
        public void OnLogInfoUpdate(LogInfoContainer logInfoContainer)
        {
            // Reading the field once into a local stops a concurrent unsubscribe from nulling it
            // between the check and the call. Handlers run synchronously on the caller's thread,
            // and an exception from one stops the handlers after it.
            EventHandler<LogInfoUpdateEventArgs> handler = logInfoUpdateHandler; if (handler != null) handler(this, new LogInfoUpdateEventArgs(logInfoContainer));
        }
    }
}
