/*
 * Carries one trace notification as event data: a 32-bit mask, a 16-bit channel and a Trace_Event.
 * The constructor sets all three, and each can be changed afterwards through its property.
 */
using System;
using Brimeto.Core.Supervisor;

namespace Brimeto.Xnp.Wrapper
{
    internal class ClientTraceEventArgs : EventArgs
    {
        private uint traceMask;
        private ushort traceChannel;
        private Trace_Event traceEvent;

        public uint TraceMask
        {
            get { return traceMask; }
            set { traceMask = value; }
        }

        public ushort TraceChannel
        {
            get { return traceChannel; }
            set { traceChannel = value; }
        }

        public Trace_Event TraceEvent
        {
            get { return traceEvent; }
            set { traceEvent = value; }
        }

        /// <summary>
        /// The constructor assigns through the property setters rather than the fields, so the
        /// setters run at construction too.
        /// </summary>
        public ClientTraceEventArgs(uint traceMask, ushort channel, Trace_Event traceEvent)
        {
            this.TraceMask = traceMask;
            this.TraceChannel = channel;
            this.TraceEvent = traceEvent;
        }
    }
}
