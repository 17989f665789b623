/*
 * Acts as a user-level protocol client that keeps the device list and subscription flags the
 * caller asked for, and mirrors them to the supervisor while connected. AddDevice and RemoveDevice
 * edit the device list under a lock on it. When connected, they also register or unregister with
 * the supervisor and track the returned handlers, which GetDeviceHandler searches. Subscription
 * changes update the local flags first and send a Subscribe request only when connected. Connect
 * and reconnect call the same registration routine.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;

namespace Brimeto.Xnp.Wrapper
{
    internal partial class XnpClientHandlerUser : XnpClientHandlerBase, IXnpClientUser
    {
        /// <summary>
        /// Set on the first Dispose call, so repeated calls, including the finalizer's, reach the
        /// base only once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Local record of subscription flags, kept whether or not connected; add and remove update
        /// it before any request is sent.
        /// </summary>
        private SubscriptionFlag _subscriptions;
        private readonly TU32 _sessionTimeout;

        /// <summary>
        /// Delegates to the full constructor with a default subscription set given as a raw flag
        /// value.
        /// </summary>
        public XnpClientHandlerUser(string clientName, uint sessionTimeout)
            : this(clientName, sessionTimeout, (SubscriptionFlag)49)
        {
        }

        /// <summary>
        /// Devices the caller asked for, by type and serial, where a serial of 0 acts as a wildcard
        /// when matching. This list is also the lock object for device changes.
        /// </summary>
        private readonly TArray<DeviceInstance> _registeredDevices = new TArray<DeviceInstance>();
        /// <summary>
        /// Handlers returned by the supervisor for devices added while connected, so it can hold
        /// fewer entries than the device list.
        /// </summary>
        private readonly List<GenericDeviceHandler> _registeredDeviceHandlers = new List<GenericDeviceHandler>();

        public XnpClientHandlerUser(string clientName, uint sessionTimeout, SubscriptionFlag initialSubscriptions)
            : base(clientName)
        {
            _sessionTimeout = (TU32)sessionTimeout;
            _subscriptions = initialSubscriptions;
            // Every instance of this class starts at User access.
            AccessLevel = InstrumentAccessLevel.User;
        }

        ~XnpClientHandlerUser()
        {
            // The finalizer path passes false, the usual signal that managed objects must not be
            // touched.
            Dispose(false);
        }

        protected override IRequestInfo OnConnect()
        {
            return RegisterClientWithAppropriateAccessLevel();
        }

        protected override IRequestInfo OnReconnect()
        {
            return RegisterClientWithAppropriateAccessLevel();
        }

        /// <summary>
        /// On disconnect the device list is emptied, so devices added earlier must be added again
        /// after reconnecting. The handler list is emptied as well.
        /// </summary>
        protected override void OnConnectionStateChanged()
        {
            if (ConnectionState == XnpConnectionState.Disconnected)
            {
                _registeredDevices.Clear();
                _registeredDeviceHandlers.Clear();
            }

            base.OnConnectionStateChanged();
        }

        public virtual IXnpDeviceHandler GetDeviceHandler(byte deviceType, uint serialNumber)
        {
            // Type 0xFF stands for the supervisor itself and is answered directly; every other
            // type is looked up among the tracked handlers.
            switch (deviceType)
            {
                default:
                    break;

                case 0xFF:
                    // Serial 0 accepts the supervisor whatever its serial. A nonzero serial must
                    // equal the supervisor's; otherwise null is returned without consulting the
                    // handler list.
                    if ((serialNumber == 0) || (SupervisorHandler.SerialNumber == serialNumber))
                    {
                        return SupervisorHandler;
                    }

                    return null;
            }

            // Returns the first handler whose type matches and, for a nonzero serial, whose serial
            // matches too: (3, 0) returns any type-3 handler. The result is null when none
            // matches, including for devices added while disconnected.
            return _registeredDeviceHandlers.FirstOrDefault(new MatchDeviceInstance((TU8)deviceType, (TU32)serialNumber).IsMatchingDevice);
        }

        public virtual IRequestInfo AddDevice(byte deviceType)
        {
            return AddDevice(deviceType, out _);
        }

        public virtual IRequestInfo AddDevice(byte deviceType, out IXnpDeviceHandler deviceHandler)
        {
            // Omitting the serial means 0, which matches any device of that type.
            return AddDevice(deviceType, 0, out deviceHandler);
        }

        public virtual IRequestInfo AddDevice(byte deviceType, uint serialNumber)
        {
            return AddDevice(deviceType, serialNumber, out _);
        }

        public virtual IRequestInfo AddDevice(byte deviceType, uint serialNumber, out IXnpDeviceHandler deviceHandler)
        {
            deviceHandler = null;

            // 0 and 255 are refused here; 255 is the supervisor's own type in GetDeviceHandler.
            if ((deviceType == 0) || (deviceType == 0xFF))
            {
                return new RequestInfo(RequestStatus.ErrorRequestRejected, new GenericError((TU8)0, (TStringA)"DeviceType of 0 or 255 is not valid"));
            }

            var commandMatch = new MatchDeviceInstance((TU8)deviceType, (TU32)serialNumber);
            var registeredDevices = _registeredDevices;

            lock (registeredDevices)
            {
                // The duplicate check applies the new entry's wildcard rule to the listed ones.
                // Adding (3, 0) fails if any type-3 device is listed, whereas adding (3, 7) when
                // only (3, 0) is listed succeeds.
                if (_registeredDevices.Exists(commandMatch.IsMatchingDevice))
                {
                    return new RequestInfo(RequestStatus.ErrorRequestRejected, new GenericError((TU8)0, (TStringA)"Device is already in list"));
                }

                // The device is listed even when disconnected; in that case nothing is sent and
                // SuccessNoResponse is returned.
                _registeredDevices.Add(new DeviceInstance((TU8)deviceType, (TU32)serialNumber));
                if (IsConnected)
                {
                    // The returned handler is tracked and handed to the caller, and the request
                    // status is passed back as the result.
                    var requestInfo = SupervisorHandler.RegisterClientToDevice(deviceType, 0, serialNumber, out GenericDeviceHandler handler);
                    deviceHandler = handler;
                    _registeredDeviceHandlers.Add(handler);
                    return requestInfo;
                }

                return new RequestInfo(RequestStatus.SuccessNoResponse);
            }
        }

        public virtual IRequestInfo RemoveDevice(byte deviceType)
        {
            return RemoveDevice(deviceType, 0);
        }

        public virtual IRequestInfo RemoveDevice(byte deviceType, uint serialNumber)
        {
            IRequestInfo result = new RequestInfo(RequestStatus.SuccessNoResponse);
            var commandMatch = new MatchDeviceInstance((TU8)deviceType, (TU32)serialNumber);
            var registeredDevices = _registeredDevices;

            lock (registeredDevices)
            {
                // Only the first match is removed; with serial 0 that is the first listed device
                // of the type, whatever its serial.
                var index = _registeredDevices.FindIndex(commandMatch.IsMatchingDevice);
                if (index < 0)
                {
                    return new RequestInfo(RequestStatus.ErrorRequestRejected, new GenericError((TU8)0, (TStringA)"Could not find a matching device."));
                }

                _registeredDevices.RemoveAt(index);
                var registeredDeviceHandlers = _registeredDeviceHandlers;
                
                // Locks are taken device list first, then handler list; code that takes both must
                // keep this order to avoid deadlock.
                lock (registeredDeviceHandlers)
                {
                    if (IsConnected)
                    {
                        var deviceHandler = _registeredDeviceHandlers.FirstOrDefault(commandMatch.IsMatchingDevice);
                        // When disconnected or when no handler is tracked, only the list entry is
                        // removed and SuccessNoResponse is returned.
                        if (deviceHandler != null)
                        {
                            result = SupervisorHandler.UnregisterClientFromDevice(deviceHandler);
                            _registeredDeviceHandlers.Remove(deviceHandler);
                        }
                    }
                }
            }

            return result;
        }

        public virtual IRequestInfo AddSubscriptions(SubscriptionFlag subscriptions)
        {
            // The flags are OR-ed into the local set, so they are kept across disconnects; only
            // the newly given flags are sent.
            _subscriptions = (SubscriptionFlag)(_subscriptions | subscriptions);
            if (IsConnected)
            {
                return SendAddSubscriptions(subscriptions);
            }

            return new RequestInfo(RequestStatus.SuccessNoResponse);
        }

        public virtual IRequestInfo RemoveSubscriptions(SubscriptionFlag subscriptions)
        {
            // Clears only the given bits, e.g. 0b0111 & ~0b0011 = 0b0100.
            _subscriptions = (SubscriptionFlag)(_subscriptions & ~subscriptions);
            if (IsConnected)
            {
                return SendRemoveSubscriptions(subscriptions);
            }

            return new RequestInfo(RequestStatus.SuccessNoResponse);
        }

        private IRequestInfo SendAddSubscriptions(SubscriptionFlag subscriptions)
        {
            // The flags travel in the first byte field and the other fields are zero. The response
            // is discarded and only the request status is returned.
            var request = new Subscribe_Request(SubscriptionCommand.Add, (TU8)(byte)subscriptions, (TU8)0, (TU16)0, (TU32)0);

            return ((IXnpDeviceHandler)SupervisorHandler).SendRequest(request, out Subscribe_Response _);
        }

        private IRequestInfo SendRemoveSubscriptions(SubscriptionFlag subscriptions)
        {
            var request = new Subscribe_Request(SubscriptionCommand.Remove, (TU8)(byte)subscriptions, (TU8)0, (TU16)0, (TU32)0);

            return ((IXnpDeviceHandler)SupervisorHandler).SendRequest(request, out Subscribe_Response _);
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed == false)
            {
                // The flag is set before the base call, so a repeated or re-entrant call cannot
                // dispose twice.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Holds one type and serial pair and tests devices or handlers against it, with serial 0
        /// acting as a wildcard.
        /// </summary>
        private class MatchDeviceInstance
        {
            private readonly TU8 _deviceType;
            private readonly TU32 _serialNumber;

            public MatchDeviceInstance(TU8 deviceType, TU32 serialNumber)
            {
                _deviceType = deviceType;
                _serialNumber = serialNumber;
            }

            public bool IsMatchingDevice(DeviceInstance device)
            {
                // Matcher (5, 0) accepts device (5, 9), whereas matcher (5, 9) accepts only (5,
                // 9).
                return _serialNumber == (TU32)0 ? _deviceType == device.Type : _deviceType == device.Type && _serialNumber == device.Serial;
            }

            public bool IsMatchingDevice(IXnpDeviceHandler deviceHandler)
            {
                // Applies the same rule to a handler's actor type and serial number, converted to
                // the matcher's types.
                return _serialNumber == (TU32)0 ? _deviceType == (TU8)deviceHandler.ActorType : _deviceType == (TU8)deviceHandler.ActorType && _serialNumber == (TU32)deviceHandler.SerialNumber;
            }
        }
    }
}
