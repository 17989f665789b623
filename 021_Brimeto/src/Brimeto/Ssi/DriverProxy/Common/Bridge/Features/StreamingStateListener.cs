/*
 * Bridges streaming-state notifications from the driver proxy into managed events. The proxy calls
 * streamingStateChanged, the proxy state is translated to a StreamingState through
 * StreamingStateMap, and the resulting event args are queued on EventInvokeQueue for later
 * dispatch. EventInvokeQueue must be assigned before notifications arrive; until then they are
 * dropped.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features
{
    public class StreamingStateListener : IStreamingStateChangedListenerProxy, IListenerBridge<StreamingStateChangedEventArgs>
    {
        /// <summary>
        /// Pairs each StreamingState with its proxy value. Lookups here go from the proxy value
        /// back to the state, so SS_Streaming yields Started and SS_NotStreaming yields Stopped.
        /// </summary>
        public class StreamingStateMap : MappingTable<StreamingStateMap, StreamingState, StreamingStateProxy>
        {
            protected override void Fill()
            {
                Add(StreamingState.Started, StreamingStateProxy.SS_Streaming);
                Add(StreamingState.Stopping, StreamingStateProxy.SS_Stopping);
                Add(StreamingState.Starting, StreamingStateProxy.SS_Starting);
                Add(StreamingState.Stopped, StreamingStateProxy.SS_NotStreaming);
            }
        }

        #region IListenerBridge and IStreamingStateChangedListenerProxy implementation

        private IEventInvokeQueue<StreamingStateChangedEventArgs> _eventInvokeQueue;
        private EventHandler<StreamingStateChangedEventArgs> _eventHandler;

        /// <summary>
        /// <see cref="IListenerBridge{TEventArgs}.EventInvokeQueue"/>
        /// </summary>
        public IEventInvokeQueue<StreamingStateChangedEventArgs> EventInvokeQueue
        {
            get { return _eventInvokeQueue; }
            set { _eventInvokeQueue = value; }
        }

        public EventHandler<StreamingStateChangedEventArgs> EventHandler
        {
            get { return _eventHandler; }
            set { _eventHandler = value; }
        }

        /// <inheritdoc/>
        public override void streamingStateChanged(StreamingStateChangedEventProxy arg0)
        {
            var iEventInvokeQueue = EventInvokeQueue;
            // With no queue attached, the notification is discarded rather than kept for later.
            if (iEventInvokeQueue == null)
                return;
            iEventInvokeQueue.Enqueue(new StreamingStateChangedEventArgs(StreamingStateMap.Map.MapValueToKey(arg0.getStreamingState())));
        }
        #endregion
    }
}
