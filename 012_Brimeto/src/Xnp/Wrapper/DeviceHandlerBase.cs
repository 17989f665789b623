/*
 * Wraps one device, identified by its bus address, on top of an internal XNP client. Requests and
 * events go out through the client tagged with a one-byte handle, and device events that come back
 * for this address are counted per handle and also passed to FiEvent subscribers. A nested
 * HandleId allocator hands out handle numbers and tracks the one handle a WaitForEvent call may
 * reserve at a time, while EventHolder records how many events arrived on a handle and the latest
 * one. OnHandleDeviceEvent fills the per-handle table and sets a shared wait handle that
 * WaitForEvent checks; the FiEvent-based helpers instead attach a temporary handler and wait on
 * their own signal. Initialize must run before anything is sent, since it stores the client and
 * subscribes to its device events.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

#endregion

namespace Brimeto.Xnp.Wrapper
{
    /// <summary>
    /// Base for device handlers; derived types reach the client through the protected field and may
    /// override OnHandleDeviceEvent or any of the virtual send and wait methods.
    /// </summary>
    internal abstract class DeviceHandlerBase : IXnpDeviceHandler
    {
        #region Nested type: HandleId

        /// <summary>
        /// Allocates one-byte handle numbers and keeps the set of handles currently reserved by a
        /// waiter; it does no locking itself, and the outer class locks on the instance around
        /// every call.
        /// </summary>
        internal class HandleId
        {
            #region Constants & Statics

            /// <summary>
            /// At most one handle can be reserved at once, so a second reservation while one is
            /// held throws rather than returning false.
            /// </summary>
            private const int kMaxIds = 1;

            #endregion

            #region Data

            /// <summary>
            /// Reserved handles; with kMaxIds at 1 this never holds more than one entry.
            /// </summary>
            private readonly List<byte> _handles = new List<byte>();
            /// <summary>
            /// Last handle issued; it starts at 0, so the first GetNext returns 1.
            /// </summary>
            private byte _handleId;

            #endregion

            #region Interface

            /// <summary>
            /// Increments with byte wraparound, so after 255 the next value is 0, and skips
            /// reserved values. For example, with 4 last issued and 5 reserved, the result is 6.
            /// With only one value reservable, the loop runs at most twice.
            /// </summary>
            public byte GetNext()
            {
                do
                {
                    _handleId++;
                } while (_handles.Contains(_handleId));

                return _handleId;
            }

            /// <summary>
            /// The limit check runs before the duplicate check, so reserving the same handle again
            /// while it is held also throws. Otherwise the handle is added and the final Contains
            /// reports true.
            /// </summary>
            public bool ReserveHandleId(byte handleId)
            {
                if (_handles.Count == kMaxIds)
                    throw
                        new Exception(String.Format("Trying to reserve more handle id:s than the allowed {0}", kMaxIds));
                if (!_handles.Contains(handleId))
                    _handles.Add(handleId);

                return _handles.Contains(handleId);
            }

            /// <summary>
            /// Removes every copy of the handle; freeing a handle that was never reserved is not an
            /// error, and the result is true whenever the loop ends.
            /// </summary>
            public bool FreeHandleId(byte handleId)
            {
                while (_handles.Contains(handleId))
                    _handles.Remove(handleId);

                return !_handles.Contains(handleId);
            }

            /// <summary>
            /// Checks if the provided handle is reserved.
            /// </summary>
            /// <param name="handleId">The handle to check</param>
            /// <returns>true if the handle is reserved</returns>
            public bool HandleIdIsReserved(byte handleId)
            {
                return _handles.Contains(handleId);
            }

            #endregion
        }

        #endregion

        #region Nested type: EventHolder

        /// <summary>
        /// Per-handle tally filled by OnHandleDeviceEvent: how many events arrived on a command
        /// handle since its entry was last cleared, and the most recent one.
        /// </summary>
        internal class EventHolder
        {
            #region Data

            /// <summary>
            /// WaitForEvent treats a value lower than one it has already seen on this handle as
            /// corruption.
            /// </summary>
            private int _count;
            /// <summary>
            /// Holds only the latest event; earlier ones on the same handle are overwritten. It is
            /// null when the device function was not an IEventData.
            /// </summary>
            private IEventData _data;
            private byte _handle;

            #endregion

            #region Interface

            public int Count
            {
                get { return _count; }
                set { _count = value; }
            }

            public IEventData Data
            {
                get { return _data; }
                set { _data = value; }
            }

            public byte Handle
            {
                get { return _handle; }
                set { _handle = value; }
            }

            #endregion
        }

        #endregion

        #region Data

        /// <summary>
        /// Set by Initialize; used for every send and as the source of device events.
        /// </summary>
        protected IXnpClientInternal _xnpClient;
        private string _name;
        private byte _actorType;
        private ushort _address;
        private uint _serialNumber;
        /// <summary>
        /// Backing delegate for FiEvent, updated lock-free by the add and remove accessors and
        /// invoked from OnHandleDeviceEvent.
        /// </summary>
        private XnpFiEventHandler _xnpFiEvent;

        /// <summary>
        /// Also serves as the lock object for all handle allocation, reservation and release.
        /// </summary>
        private readonly HandleId
            _handleId = new HandleId();

        /// <summary>
        /// One signal shared by every waiter. It is set on each incoming event for this device,
        /// whatever its handle, so waiters wake and recheck their own entry in the table.
        /// </summary>
        private readonly AutoResetEvent _receivedEvent = new AutoResetEvent(false);

        /// <summary>
        /// Keyed by command handle and guarded by locking the dictionary itself. An entry is
        /// cleared before a new send on the same handle, not when a wait finishes.
        /// </summary>
        private readonly Dictionary<byte, EventHolder> _receivedEventsByHandle = new Dictionary<byte, EventHolder>(255);

        #endregion

        #region Construction & Destruction

        /// <summary>
        /// Leaves the handler without a client; Initialize has to be called before any send, or the
        /// client field is null.
        /// </summary>
        protected DeviceHandlerBase() { }

        protected DeviceHandlerBase(IXnpClientInternal xnpClient, byte actorType, ushort address, uint serialNumber,
                                    string name)
        {
            Initialize(xnpClient, actorType, address, serialNumber, name);
        }

        /// <summary>
        /// Subscribes to the client's device events, so calling it again on the same instance
        /// subscribes again and each event is then handled once per subscription.
        /// </summary>
        internal void Initialize(IXnpClientInternal xnpClient, byte actorType, ushort address, uint serialNumber,
                                 string name)
        {
            Name = name;
            _serialNumber = serialNumber;
            _xnpClient = xnpClient;
            _actorType = actorType;
            _address = address;

            _xnpClient.DeviceEvent += OnHandleDeviceEvent;
        }

        #endregion

        #region IXnpDeviceHandler Members

        /// <summary>
        /// Send a <see cref="IRequestData"/> to the attached XnpConnection. Returns an <see cref="IRequestInfo"/> indicating
        /// the status of the request. 
        /// </summary>
        /// <typeparam name="TResponse">The expected response formatted in a deriving type of IResponseData.
        /// </typeparam>
        /// <param name="requestData"><see cref="IRequestData"/> will be the actual request sent.</param>
        /// <param name="responseData"><see cref="IResponseData"/> will be the actual response received.</param>
        /// <returns><see cref="IRequestInfo"/> Indicates status of request.</returns>
        public virtual IRequestInfo SendRequest<TResponse>(IRequestData requestData, out TResponse responseData)
            where TResponse : class, IResponseData
        {
            // Allocates a fresh handle, which skips any reserved one, then delegates to the
            // overload that takes a handle.
            return SendRequest(GetNextHandleId(), requestData, out responseData);
        }

        public virtual IRequestInfo SendRequest<TResponse>(byte handleId, IRequestData requestData,
                                                           out TResponse responseData) where TResponse : class, IResponseData
        {
            IResponseData respData;
            // Send errors come back as a status rather than being thrown; see InternalSendRequest.
            IRequestInfo requestInfo = InternalSendRequest(handleId, requestData, out respData);

            // If the response is not a TResponse, the cast yields null while the returned status
            // can still report success, so callers should check both.
            responseData = respData as TResponse;
            return requestInfo;
        }

        /// <summary>
        /// Send a XNP event to the attached XnpConnection/-Device.
        /// </summary>
        /// <param name="eventData"><see cref="IEventData"/> will be the event sent. </param>        
        /// <returns><see cref="IRequestInfo"/> Indicates status of request.</returns>
        public virtual IRequestInfo SendEvent(IEventData eventData)
        {
            // Allocates a fresh handle that is not reserved and delegates to the overload that
            // takes a handle.
            return SendEvent(GetNextHandleId(), eventData);
        }

        public virtual IRequestInfo SendEvent(byte handleId, IEventData eventData)
        {
            try
            {
                // Sending on a handle that a WaitForEvent call holds would clear that waiter's
                // entry in the table below, so it is rejected up front.
                if (HandleIdIsReserved(handleId))
                    return
                        new RequestInfo(RequestStatus.ErrorRequestRejected,
                                        new GenericError(0x01, "Trying to send event with a reserved handle!"));

                // Remove event messages with the same handle (in case of previous times-out)
                lock (_receivedEventsByHandle)
                {
                    // Clearing the old entry means a later wait on this handle counts only events
                    // that arrive after this send.
                    if (_receivedEventsByHandle.ContainsKey(handleId))
                        _receivedEventsByHandle.Remove(handleId);
                }

                // Exceptions from the client, including the null reference from an uninitialized
                // handler, end up as XnpClientError carrying the exception message.
                return _xnpClient.SendEvent(eventData, handleId, Address);
            }
            catch (Exception e)
            {
                return new RequestInfo(RequestStatus.XnpClientError, new GenericError(0x01, e.Message));
            }
        }

        public virtual IRequestInfo WaitForEvent(byte handleId, int timeout, out IEventData eventData)
        {
            // Waits for a single event with no callback.
            return WaitForEvent(handleId, 1, timeout, out eventData, null);
        }


        public virtual IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData)
        {
            return WaitForEvent(handleId, count, timeout, out eventData, null);
        }


        /// <summary>
        /// Reserves the handle, then loops: under the table lock it reads this handle's entry and
        /// returns Ok with the latest data once the count reaches count or the callback asks to
        /// stop; otherwise it waits on the shared signal for the time left. For example, with count
        /// 3 and timeout 1000, three events on the handle raise the entry to 3 and the third
        /// event's data is returned; if only two arrive within 1000 ms the result is a timeout
        /// status and eventData stays null.
        /// </summary>
        public virtual IRequestInfo WaitForEvent(byte handleId, int count, int timeout, out IEventData eventData,
                                                 EventReceivedCallback eventReceivedCallback)
        {
            IRequestInfo requestInfo;
            int currentEventCount = 0;
            bool continueWaiting = true;
            int maxSingleWaitTime;

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            eventData = null;

            // Before we hold a lock, mark the hande being used, so other calls can start before we enter waiting mode
            MarkActiveHandle(handleId);

            try
            {
                while (true)
                {
                    lock (_receivedEventsByHandle)
                    {
                        if (_receivedEventsByHandle.ContainsKey(handleId))
                        {
                            var eventHolder = _receivedEventsByHandle[handleId];
                            // A count lower than one already seen on this handle ends the wait
                            // with InternalError.
                            if (eventHolder.Count < currentEventCount)
                            {
                                requestInfo = new RequestInfo(RequestStatus.InternalError,
                                                              new GenericError(0, "eventHolder.Count is corrupt"));
                                break;
                            }
                            currentEventCount = eventHolder.Count;

                            // The callback runs on every pass that finds the entry below the
                            // target, including wakeups caused by events on other handles, so it
                            // can see the same count more than once; it runs while the table lock
                            // is held.
                            if (eventReceivedCallback != null && (eventHolder.Count < count))
                            {
                                eventReceivedCallback(eventHolder.Count, eventHolder.Data, out continueWaiting);
                                if (continueWaiting)
                                {
                                    // Continuing restarts the stopwatch, so the timeout then
                                    // measures the time since the last callback, not the whole
                                    // wait.
                                    stopWatch.Reset();
                                    stopWatch.Start();
                                }
                            }

                            // A callback that clears continueWaiting ends the wait as Ok with
                            // whatever data arrived so far, even below count.
                            if ((!continueWaiting) || (eventHolder.Count >= count))
                            {
                                eventData = eventHolder.Data;
                                requestInfo = new RequestInfo(RequestStatus.Ok, null, handleId);
                                break;
                            }
                        }
                    }

                    // Wait for some time
                    maxSingleWaitTime = Math.Max(0, timeout - (int)stopWatch.ElapsedMilliseconds);
                    // The time left is the timeout minus the elapsed time, floored at zero, and at
                    // zero the wait ends without blocking. Example: timeout 500 with 320 ms
                    // elapsed allows one more wait of 180 ms.
                    if (maxSingleWaitTime == 0 || (!_receivedEvent.WaitOne(maxSingleWaitTime)))
                    {
                        requestInfo = new RequestInfo(RequestStatus.XnpClientError,
                                                      new GenericError(0x02, "Timeout waiting for event"), handleId);
                        break;
                    }
                    _receivedEvent.Reset();
                }
            }
            finally
            {
                // Releases the reservation on every exit from the loop, including an exception
                // thrown by the callback.
                FreeHandleId(handleId);
            }

            return requestInfo;
        }

        /// <summary>
        /// Ask for a unique handle id (channel nr).
        /// </summary>
        /// <returns><see cref="Byte"/>The next handle id.</returns>
        public virtual byte GetNextHandleId()
        {
            // Locks the allocator so concurrent callers each get their own increment.
            lock (_handleId)
            {
                return _handleId.GetNext();
            }
        }

        /// <summary>
        /// A helper function to wait for a typed FiEvent. 
        /// </summary>
        /// <typeparam name="TEvent">The event handler type that is waited for</typeparam>
        /// <param name="timeout">The maximal time to wait for a event</param>
        /// <returns>The status of the wait; OK if the event was received</returns>
        public virtual IRequestInfo WaitForFiEventNoData<TEvent>(int timeout)
        {
            // Attaches a temporary handler that fires only for an event whose runtime type is
            // exactly TEvent, not a subtype, and records that event's command handle in the
            // returned status.
            var triggerEvent = new AutoResetEvent(false);
            IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);

            XnpFiEventHandler localEvent =
                delegate(object sender, FiHeader fi, IEventData data)
                {
                    if (data.GetType() != typeof (TEvent))
                        return;
                    requestInfo = new RequestInfo(RequestStatus.Ok, null, (byte) fi.CommandHandle);
                    triggerEvent.Set();
                };

            FiEvent += localEvent; // We use the event ourselves, so hook on to it
            // WaitFor clears the trigger before waiting, and the handler stays attached until the
            // wait ends, so an event matched during the wait is captured.
            IRequestInfo waitResult = WaitFor(triggerEvent, timeout);
            if (!waitResult.IsOk)
                requestInfo = waitResult;
            FiEvent -= localEvent;

            return requestInfo;
        }

        /// <summary>
        /// Same pattern as WaitForFiEventNoData, but also returns the matched event; on timeout
        /// eventData is default(TEvent) and the status carries the timeout error.
        /// </summary>
        public virtual IRequestInfo WaitForFiEvent<TEvent>(int timeout, out TEvent eventData)
        {
            var triggerEvent = new AutoResetEvent(false);
            IRequestInfo requestInfo = new RequestInfo(RequestStatus.Ok);
            TEvent resultData = default(TEvent);

            XnpFiEventHandler localEvent =
                delegate(object sender, FiHeader fi, IEventData data)
                {
                    if (data.GetType() != typeof (TEvent))
                        return;
                    requestInfo = new RequestInfo(RequestStatus.Ok, null, (byte)fi.CommandHandle);
                    // If several matching events arrive, the last one before the handler is
                    // removed is the one returned.
                    resultData = (TEvent)data;
                    triggerEvent.Set();
                };

            FiEvent += localEvent; // We use the event ourselves, so hook on to it
            IRequestInfo waitResult = WaitFor(triggerEvent, timeout);
            if (!waitResult.IsOk)
                requestInfo = waitResult;
            FiEvent -= localEvent;
            eventData = resultData;

            return requestInfo;
        }

        /// <summary>
        /// Attaches the collecting handler before sending, so events raised while the request is in
        /// progress are not missed. Only events the validator accepts are collected; a null
        /// validator accepts none, so with numEventsToReceive above zero the wait can only time
        /// out.
        /// </summary>
        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData,
                                                                                    byte commandHandle,
                                                                                    int numEventsToReceive,
                                                                                    int timeoutMs,
                                                                                    EventValidationDelegate
                                                                                        validateEvent, out TResponse responseData,
                                                                                    out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            var allEventsReceived = new AutoResetEvent(false);
            IRequestInfo requestInfo;

            List<TEvent> eventList = new List<TEvent>();

            XnpFiEventHandler localEvent = delegate(object sender, FiHeader fi, IEventData data)
                                           {
                                               if (validateEvent != null && validateEvent(sender, fi, data))
                                               {
                                                   eventList.Add(data as TEvent);
                                                   // Set once the target is reached; further accepted
                                                   // events still go into the list until the handler is
                                                   // removed.
                                                   if (eventList.Count >= numEventsToReceive)
                                                   {
                                                       allEventsReceived.Set();
                                                   }
                                               }
                                           };

            FiEvent += localEvent;
            requestInfo = SendRequest(commandHandle, requestData, out responseData);
            // No wait happens when the request failed or no events were asked for. A timeout
            // replaces the request status with InternalError, while the events gathered so far are
            // still returned.
            if (requestInfo.IsOk && 
                numEventsToReceive > 0 &&
                !allEventsReceived.WaitOne(timeoutMs))
            {
                requestInfo = new RequestInfo(RequestStatus.InternalError, new GenericError(0, "Timeout waiting for event(s)"));
            }
            FiEvent -= localEvent;

            receivedEvents = eventList;

            return requestInfo;
        }

        /// <summary>
        /// Takes a fresh handle for the request and accepts only events of exactly TEvent that
        /// carry that same command handle, so events for other requests are ignored.
        /// </summary>
        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int numEventsToReceive, int timeoutMs, out TResponse responseData, out List<TEvent> receivedEvents)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            byte commandHandle = GetNextHandleId();
            EventValidationDelegate validateEvent =
                delegate(object sender, FiHeader fi, IEventData data)
                {
                    return (data.GetType() == typeof(TEvent) && fi.CommandHandle == commandHandle);
                };

            return SendRequestAndWaitForFiEvent(requestData, commandHandle, numEventsToReceive, timeoutMs, validateEvent, out responseData, out receivedEvents);
        }


        /// <summary>
        /// Waits for one matching event and returns it, or null when the request failed or the wait
        /// timed out.
        /// </summary>
        public virtual IRequestInfo SendRequestAndWaitForFiEvent<TResponse, TEvent>(IRequestData requestData, int timeoutMs,
                                                                                    out TResponse responseData, out TEvent receivedEvent)
            where TResponse : class, IResponseData
            where TEvent : DeviceEvent
        {
            byte commandHandle = GetNextHandleId();
            EventValidationDelegate validateEvent =
                delegate(object sender, FiHeader fi, IEventData data)
                {
                    return (data.GetType() == typeof(TEvent) && fi.CommandHandle == commandHandle);
                };


            List<TEvent> eventList;
            IRequestInfo requestInfo = SendRequestAndWaitForFiEvent<TResponse, TEvent>(requestData, commandHandle, 1, timeoutMs, validateEvent, out responseData, out eventList);
            if (requestInfo.IsOk && 
                eventList != null &&
                eventList.Count >= 1)
            {
                receivedEvent = eventList[0];
                return requestInfo;
            }
            
            receivedEvent = null;
            return requestInfo;
        }

        #endregion

        #region Interface

        /// <summary>
        /// The name of the device
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// The device type
        /// </summary>
        public byte ActorType
        {
            get { return _actorType; }
            private set { _actorType = value; }
        }

        /// <summary>
        /// The address of the device
        /// </summary>
        public ushort Address
        {
            get { return _address; }
            private set { _address = value; }
        }

        /// <summary>
        /// The serial number
        /// </summary>
        public uint SerialNumber
        {
            get { return _serialNumber; }
            protected set { _serialNumber = value; }
        }

        /// <summary>
        /// Handlers are combined into the backing field with a compare-and-swap loop: if another
        /// thread changed the field between the read and the swap, the loop retries with the new
        /// value, so concurrent add and remove calls never lose a subscription.
        /// </summary>
        public event XnpFiEventHandler FiEvent
        {
            add
            {
                XnpFiEventHandler origEvent;
                XnpFiEventHandler newEventDispatcher;

                do
                {
                    origEvent = _xnpFiEvent;
                    newEventDispatcher = (XnpFiEventHandler) Delegate.Combine(origEvent, value);
                } while (Interlocked.CompareExchange(ref _xnpFiEvent, newEventDispatcher, origEvent) != origEvent);
            }
            remove
            {
                XnpFiEventHandler origEvent;
                XnpFiEventHandler newEventDispatcher;

                do
                {
                    origEvent = _xnpFiEvent;
                    newEventDispatcher = (XnpFiEventHandler) Delegate.Remove(origEvent, value);
                } while (Interlocked.CompareExchange(ref _xnpFiEvent, newEventDispatcher, origEvent) != origEvent);
            }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Clears any earlier signal before waiting, then reports a timeout as XnpClientError with
        /// code 0x02.
        /// </summary>
        private static IRequestInfo WaitFor(EventWaitHandle handle, int timeout)
        {
            var requestInfo = new RequestInfo(RequestStatus.Ok);

            handle.Reset();

            if (!handle.WaitOne(timeout))
                requestInfo = new RequestInfo(RequestStatus.XnpClientError, new GenericError(0x02, "Waiting for event timed out!"));

            return requestInfo;
        }

        #endregion

        /// <summary>
        /// Shared body of the SendRequest overloads: it rejects a handle held by WaitForEvent,
        /// clears the old event entry for the handle, then sends to this device's address; any
        /// exception becomes XnpClientError with its message and a null response.
        /// </summary>
        private IRequestInfo InternalSendRequest(byte handleId, IRequestData requestData, out IResponseData responseData)
        {
            responseData = null;
            IRequestInfo requestInfo;
            try
            {
                if (HandleIdIsReserved(handleId))
                    return
                        new RequestInfo(RequestStatus.ErrorRequestRejected,
                                        new GenericError(0x01, "Trying to send request with a reserved handle!"));

                // Remove event messages with the same handle (in case of previous times-out)
                lock (_receivedEventsByHandle)
                {
                    if (_receivedEventsByHandle.ContainsKey(handleId))
                        _receivedEventsByHandle.Remove(handleId);
                }

                requestInfo = _xnpClient.SendRequest(requestData, handleId, Address, out responseData);
            }
            catch (Exception e)
            {
                requestInfo = new RequestInfo(RequestStatus.XnpClientError, new GenericError(0x01, e.Message));
            }

            return requestInfo;
        }

        /// <summary>
        /// Runs for every device event the client raises and drops events for other addresses. It
        /// creates the handle's entry with count 1 or increments it, sets the shared signal to wake
        /// all WaitForEvent loops, and runs FiEvent handlers synchronously while still holding the
        /// table lock, so the table stays locked until every handler returns.
        /// </summary>
        protected virtual void OnHandleDeviceEvent(uint deviceAddress, FiHeader headFi, DeviceFuncBase funcData)
        {
            if (deviceAddress != Address)
                return;

            // Update list of received events
            lock (_receivedEventsByHandle)
            {
                // A function that is not an IEventData still raises the count, with null data, but
                // is not passed to FiEvent.
                IEventData eventData = funcData as IEventData;

                if (_receivedEventsByHandle.ContainsKey(headFi.CommandHandle))
                {
                    var eventHolder = _receivedEventsByHandle[headFi.CommandHandle];
                    eventHolder.Count++;
                    eventHolder.Data = eventData;
                }
                else
                {
                    var holder = new EventHolder();
                    holder.Handle = headFi.CommandHandle;
                    holder.Count = 1;
                    holder.Data = eventData;
                    _receivedEventsByHandle[headFi.CommandHandle] = holder;
                }

                // Trigger waiting threads
                _receivedEvent.Set();

                // Trigger async event handler
                if ((_xnpFiEvent != null) && (eventData != null))
                    _xnpFiEvent(this, headFi, eventData);
            }
        }

        /// <summary>
        /// Either failure, the allocator's limit exception or a false result, reaches the caller of
        /// WaitForEvent as an exception.
        /// </summary>
        private void MarkActiveHandle(byte handleId)
        {
            lock (_handleId)
            {
                if (_handleId.ReserveHandleId(handleId))
                    return;
            }
            throw new Exception("Failed to reserve handle id");
        }

        /// <summary>
        /// Throws if the handle is still reserved after removal.
        /// </summary>
        private void FreeHandleId(byte handleId)
        {
            lock (_handleId)
            {
                if (_handleId.FreeHandleId(handleId))
                    return;
            }
            throw new Exception("Failed to free handle id");
        }

        /// <summary>
        /// Takes the allocator lock so the check does not overlap a reservation or release on
        /// another thread.
        /// </summary>
        private bool HandleIdIsReserved(byte handleId)
        {
            lock (_handleId)
            {
                return _handleId.HandleIdIsReserved(handleId);
            }
        }
    }
}
