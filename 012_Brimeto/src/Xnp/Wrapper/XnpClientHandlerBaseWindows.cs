/*
 * Wraps a native XNP client link. It creates and activates the link, registers this client with a
 * supervisor device, and unlocks the access level and, where enabled, the PIN/PUK. It then
 * serializes requests and events into header-plus-payload byte buffers for the native API and
 * parses the replies back into typed objects. Connect runs ConnectLink, then Reconnect (setup,
 * registration, unlock), then the subclass's OnConnect; native callbacks OnConnection and OnDevice
 * report link changes and incoming device events. When the link comes back up, t_Reconnect repeats
 * the registration path on a pool thread. The flags m_connectCalled, m_isConnecting,
 * m_isLinkConnected, m_clientRegistered and m_isConnected are shared by these paths,
 * ProcessConnectionState derives ConnectionState from them, and the static lock s_sync serializes
 * connecting, reconnecting and native sends across all instances.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Globalization;
using System.Threading.Tasks;
using Brimeto.Types;
using Brimeto.Xnp.XnpClient.Interop;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Core.Supervisor;
using Brimeto.Xnp.Wrapper.Helpers;
using Brimeto.Xnp.Wrapper.Reflection;

namespace Brimeto.Xnp.Wrapper
{
    internal abstract partial class XnpClientHandlerBase : IXnpClientBase, IDisposable, IXnpClientInternal, IXnpClientDebug, IXnpClientProtocolHandler, IXnpClientTest, IXnpTraffic
    {
        /// <summary>
        /// Starting timeout (2) for SendRequest when the test interface is off and the request is
        /// not a method with a nonzero DefaultTimeOut; TimeoutOffset is added afterwards.
        /// </summary>
        private const ushort kMinFiHeaderLength = 2;

        /// <summary>
        /// Starting timeout (5) for SendEvent under the same rules as the request timeout, before
        /// TimeoutOffset is added.
        /// </summary>
        private const ushort kMaxFiHeaderLength = 5;

        /// <summary>
        /// Ping time used when the ping time is not overridden.
        /// </summary>
        private const uint kDefaultPingTime = 9000;

        /// <summary>
        /// Disposed flag to detect redundant calls.
        /// </summary>
        private bool m_disposed;

        /// <summary>
        /// Handler for the Supervisor device.
        /// </summary>
        private readonly SupervisorHandler m_SupervisorHandler;

        /// <summary>
        /// Flag for cancel connect.
        /// </summary>
        private bool m_cancelConnect;

        /// <summary>
        /// True if connect method has been called, false if not.
        /// </summary>
        private bool m_connectCalled;

        /// <summary>
        /// True while connecting, False while not.
        /// </summary>
        private bool m_isConnecting;

        /// <summary>
        /// True if link is connected, false if not.
        /// </summary>
        private bool m_isLinkConnected;

        /// <summary>
        /// True if the client has been registered to the instrument, false if not.
        /// </summary>
        private bool m_clientRegistered;

        /// <summary>
        /// True if connected, false if not.
        /// </summary>
        private bool m_isConnected;

        /// <summary>
        /// Connection state.
        /// </summary>
        private XnpConnectionState m_connectionState;

        /// <summary>
        /// Target address.
        /// </summary>
        private UInt16 m_deviceAddress;

        /// <summary>
        /// True if requests are sent with an infinite timeout.
        /// </summary>
        private bool m_usingTestInterface;

        /// <summary>
        /// Client connection event sink.
        /// </summary>
        private readonly XnpClientApi.XnpEventCallback m_xnpEventCb;

        /// <summary>
        /// XNP connect callback method.
        /// </summary>
        private readonly XnpClientApi.XnpConnectCallback m_xnpConnectCb;

        /// <summary>
        /// XNP raw event handler.
        /// </summary>
        private XnpClientApi.XnpRawReceiveCallback m_xnpRawEventCb;

        /// <summary>
        /// XNP raw send handler.
        /// </summary>
        private XnpClientApi.XnpRawSendCallback m_xnpRawSendCb;

        /// <summary>
        /// XnpClientHandlerBase client trace handler.
        /// </summary>
        private readonly XnpClientTraceHandler m_xnpClientTraceHandler;

        /// <summary>
        /// Current access level.
        /// </summary>
        protected InstrumentAccessLevel AccessLevel;

        /// <summary>
        /// Offset for operation timeouts
        /// </summary>
        private UInt16 m_timeoutOffset;

        /// <summary>
        /// Active link handle.
        /// </summary>
        private IntPtr m_linkHandle;

        /// <summary>
        /// Ping time.
        /// </summary>
        private UInt32 m_pingTime;

        /// <summary>
        /// Indicates if the ping time should be used as returned by the instrument or override by the client.
        /// </summary>
        private bool m_usePingOverride;

        /// <summary>
        /// Client connection link handle.
        /// </summary>
        private IntPtr m_XnpLinkHandle;

        /// <summary>
        /// Called by Connect inside the s_sync lock, only after Reconnect returned OK; a non-OK
        /// result makes Connect report failure and call Disconnect.
        /// </summary>
        protected abstract IRequestInfo OnConnect();

        /// <summary>
        /// Called by t_Reconnect after each successful Reconnect(true); a Timeout status from it
        /// makes the reconnect loop try again while the link stays up.
        /// </summary>
        protected abstract IRequestInfo OnReconnect();

        /// <summary>
        /// Client name (used in cr).
        /// </summary>
        private readonly string m_clientName = string.Empty;

        /// <summary>
        /// The callback delegates are kept in readonly fields, so this object references them for
        /// its whole lifetime; ConnectLink passes these same fields to CreateLink.
        /// </summary>
        protected XnpClientHandlerBase(string clientName)
        {
            m_usingTestInterface = false;
            m_clientName = clientName;
            m_xnpEventCb = OnDevice;
            m_xnpConnectCb = OnConnection;
            // Both helper handlers receive this instance, so their work is tied to this client's
            // link and settings.
            m_xnpClientTraceHandler = new XnpClientTraceHandler(this);
            m_SupervisorHandler = new SupervisorHandler(this);
        }

        #region IClientHandlerBase

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization;
        /// Dispose(false) still closes the native link when one is open.
        /// </summary>
        ~XnpClientHandlerBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// The client's name.
        /// </summary>
        public virtual string Name
        {
            get { return m_clientName; }
        }

        /// <summary>
        /// Current target address.
        /// </summary>
        public virtual UInt16 Address
        {
            // Zero until ConnectLink stores the address returned by link activation;
            // DisconnectLink resets it to zero.
            get { return m_deviceAddress; }
        }

        /// <summary>
        /// Is the client connected?
        /// </summary>
        public virtual bool IsConnected
        {
            // Set only after Connect or a background reconnect succeeds; cleared by Disconnect and
            // by a link-down callback.
            get { return m_isConnected; }
        }

        /// <summary>
        /// Connection state
        /// </summary>
        public virtual XnpConnectionState ConnectionState
        {
            get { return m_connectionState; }

            private set
            {
                // Raising the change event only on an actual change lets ProcessConnectionState be
                // called repeatedly without sending duplicate ConnectionEvent notifications.
                if (m_connectionState != value)
                {
                    m_connectionState = value;
                    OnConnectionStateChanged();
                }
            }
        }

        /// <summary>
        /// Gets the supervisor device handler.
        /// </summary>
        public virtual IXnpSupervisorDeviceHandler SupervisorHandler
        {
            get { return m_SupervisorHandler; }
        }

        /// <summary>
        /// Offset added to operation timeouts.
        /// </summary>
        public virtual UInt16 TimeoutOffset
        {
            get { return m_timeoutOffset; }
            // Written only by ConnectLink from the link info, and added to every request and event
            // timeout.
            private set { m_timeoutOffset = value; }
        }

        public virtual IRequestInfo RegisterClientToSupervisor(out RegisterClientToSupervisor2_Response resRegister2)
        {
            // Registers with no flags (0).
            return RegisterClientToSupervisor(0, out resRegister2);
        }

        public virtual IRequestInfo RegisterClientToSupervisor(uint flags, out RegisterClientToSupervisor2_Response resRegister2)
        {
            // Prefer RegisterClientToSupervisor2_Request and fall back to
            // RegisterClientToSupervisor_Request if it fails.
            RegisterClientToSupervisor_Response resRegister = null;
            // The newer request carries the caller's flags, a fixed 0 and the client Name.
            RegisterClientToSupervisor2_Request reqRegister2 = new RegisterClientToSupervisor2_Request(flags, 0, Name);

            // The newer registration request is tried first; a cancel that arrives during it
            // aborts before any fallback is attempted.
            IRequestInfo ri = SupervisorHandler.SendRequest<RegisterClientToSupervisor2_Response>(reqRegister2, out resRegister2);
            {
                ThrowIfCanceled();
            }

            // Fallback to the older request only when the newer one failed; only this path assigns
            // resRegister.
            if (!ri.IsOk)
            {
                var reqRegister = new RegisterClientToSupervisor_Request(Name);
                ri = SupervisorHandler.SendRequest(reqRegister, out resRegister);
            }

            if (ri.IsOk)
            {
                // m_clientRegistered lets SendRequest accept non-registration requests, and tells
                // Disconnect to send an unregister request.
                m_clientRegistered = true;
                // resRegister can be set only by the fallback, so a successful fallback takes the
                // serial from the older response; otherwise the serial comes from
                // SupervisorInstance in the newer response.
                if (resRegister != null)
                {
                    m_SupervisorHandler.SetSerialNumber((uint)resRegister.SupervisorSerial);
                }
                else if (resRegister2 != null)
                {
                    m_SupervisorHandler.SetSerialNumber((uint)resRegister2.SupervisorInstance.Serial);
                }
            }

            // The cancel check comes after the registered flag is set, so a cancel here still
            // leaves Disconnect able to unregister the client.
            ThrowIfCanceled();
            return ri;
        }

        public virtual IRequestInfo UnlockInstrument(InstrumentAccessLevel accessLevel)
        {
            // This overload uses an empty access code as access code callback
            AccessLevelCallback accessLevelCallback = (level, seed) => { return (0); };
            // The default callback returns 0 for every level and seed, so the unlock code sent is
            // always 0.
            return UnlockInstrument(accessLevel, accessLevelCallback);
        }

        public virtual IRequestInfo UnlockInstrument(InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback)
        {
            // The stored level is reused by every later Reconnect, including background reconnects
            // after a link drop.
            AccessLevel = accessLevel;
            return UnlockInstrument(accessLevelCallback);
        }

        private IRequestInfo UnlockInstrument(AccessLevelCallback accessLevelCallback)
        {
            // Locked is rejected locally, and no request is sent.
            if (AccessLevel == InstrumentAccessLevel.Locked)
                return new RequestInfo() { Status = RequestStatus.Failed, ErrorInfo = new GenericError() { ErrorCode = 0, ErrorString = "Attempting to unlock instrument with access level = Locked." } };

            uint seed;
            var ri = SupervisorHandler.GetUnlockAccessCode(AccessLevel, out seed);
            // If fetching the seed failed, code 0 is sent without calling the callback; the method
            // returns only UnlockAccessLevel's result, so a seed failure shows up only through
            // that request.
            uint unlockCode = ri.IsOk ? accessLevelCallback(AccessLevel, seed) : 0;

            return SupervisorHandler.UnlockAccessLevel(AccessLevel, unlockCode);
        }

        protected virtual uint LockCodeToUnlockCode(uint lockCode)
        {
            // The base implementation yields 0 for any lock code; subclasses can override it.
            return 0;
        }

        /// <summary>
        /// Reconnect with an empty access code callback
        /// </summary>
        /// <param name="reconnect"></param>
        /// <returns></returns>
        private IRequestInfo Reconnect(bool reconnect)
        {
            // This overload uses an empty access code as access code callback
            AccessLevelCallback accessLevelCallback = (level, seed) => { return (0); };
            // Background reconnects go through this overload: unlock code 0 and a null PIN/PUK
            // callback.
            return Reconnect(reconnect, accessLevelCallback, null);
        }

        /// <summary>
        /// Sets up the supervisor connection, registers the client and unlocks the instrument
        /// and, where enabled, the PIN/PUK.
        /// </summary>
        /// <param name="reconnect">True when reconnecting; the instrument must then be the same as before.</param>
        /// <param name="accessLevelCallback">Callback used to query for access codes</param>
        /// <param name="pinPukCallback">Callback used to query for Pin and Puk codes</param>
        /// <returns></returns>
        private IRequestInfo Reconnect(bool reconnect, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
        {
            IRequestInfo ri;
            // Stays None unless the newer registration response was received, which keeps the
            // PIN/PUK step below from running.
            ClientRegisterErrorFlags result = ClientRegisterErrorFlags.None;
            RegisterClientToSupervisor2_Response resRegister2;

            // Connect to supervisor
            SetupXnpConnection(SupervisorHandler.Address);
            // Each step is followed by a cancel check, so CancelConnect interrupts between native
            // calls rather than during them.
            ThrowIfCanceled();

            // Registration always uses flags 0 on this path.
            ri = RegisterClientToSupervisor(out resRegister2);
            ThrowIfCanceled();

            // no big changes in the device? go on
            if (ri.IsOk && reconnect && resRegister2 != null &&
                (resRegister2.Result & (ClientRegisterErrorFlags.AlreadyRegistered | ClientRegisterErrorFlags.SameName | ClientRegisterErrorFlags.SameAddess)) !=
                (ClientRegisterErrorFlags.AlreadyRegistered | ClientRegisterErrorFlags.SameName | ClientRegisterErrorFlags.SameAddess))
            {
                // On reconnect, all three flags must be present. For example, a Result with only
                // AlreadyRegistered and SameName gives a masked value that differs from the full
                // mask, so the reconnect fails. The check is skipped when resRegister2 is null.
                return new RequestInfo() { Status = RequestStatus.Failed, ErrorInfo = new GenericError() { ErrorCode = 0, ErrorString = "Attempting to reconnect, but instrument is restarted or different" } };
            }

            // Unlock instrument (if needed and not done before)
            if (resRegister2 != null && ri.IsOk)
            {
                // The flags are kept so the PIN/PUK decision below can read them.
                result = resRegister2.Result;
                // Unlocking is skipped when the supervisor reports this client as already
                // unlocked.
                if ((resRegister2.Result & ClientRegisterErrorFlags.Unlocked) == 0)
                    ri = UnlockInstrument(accessLevelCallback);
            }
            else if (ri.IsOk)
            {
                // Without the newer response there are no flags to consult, so unlocking is always
                // attempted.
                ri = UnlockInstrument(accessLevelCallback);
            }

            ThrowIfCanceled();

            // Unlock pinpuk
            if (resRegister2 != null && ri.IsOk && (result & ClientRegisterErrorFlags.PinPukEnabled) != 0)
                ri = SupervisorHandler.UnlockPinPuk(pinPukCallback);

            // The result is that of the last step that ran: registration, unlock or PIN/PUK.
            return ri;
        }

        [Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
        public virtual IRequestInfo Connect(XnpLinkInfo linkInfo)
        {
            // Passes a null PIN/PUK callback, which flows down to UnlockPinPuk if the instrument
            // has PIN/PUK enabled.
            return Connect(linkInfo, (PinPukCallback)null);
        }

        public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, PinPukCallback pinPukCallback)
        {
            // This overload uses an empty access code as access code callback
            AccessLevelCallback accessLevelCallback = (level, seed) => { return (0); };
            // Uses unlock code 0 for any access level.
            return Connect(linkInfo, accessLevelCallback, pinPukCallback);
        }

        public IRequestInfo Connect(XnpLinkInfo linkInfo, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
        {
            IRequestInfo ri = default(IRequestInfo);

            // Connect is single-shot until Disconnect clears m_connectCalled; a second call fails
            // without touching any state.
            if (m_connectCalled)
                return new RequestInfo() { Status = RequestStatus.Failed, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = "Connect already called." } };

            m_connectCalled = true;

            // Clears a cancel left over from an earlier attempt, because CancelConnect never
            // resets the flag itself.
            m_cancelConnect = false;

            // While set, link-up callbacks do not start a background reconnect, and Disconnect
            // cancels this connect instead of racing it.
            m_isConnecting = true;

            try
            {
                // s_sync is static, so this whole sequence blocks sends, connects and reconnects
                // of every instance until it finishes.
                lock (s_sync)
                {
                    // ConnectLink throws on native failure; the general catch below turns that
                    // into a ProtocolError result.
                    ConnectLink(linkInfo);
                    ThrowIfCanceled();
                    ri = Reconnect(false, accessLevelCallback, pinPukCallback);

                    // The subclass hook runs only once supervisor registration and unlocking
                    // succeeded.
                    if (ri.IsOk)
                        ri = OnConnect();
                }

                if (ri.IsOk)
                {
                    m_isConnected = true;
                }
            }
            catch (ConnectionCanceledException)
            {
                // A cancel at any ThrowIfCanceled point becomes an Aborted result, not an
                // exception.
                ri = new RequestInfo() { Status = RequestStatus.Aborted };
            }
            catch (Exception e)
            {
                // Any other exception becomes a ProtocolError carrying the exception message with
                // error code 1.
                ri = new RequestInfo()
                {
                    Status = RequestStatus.ProtocolError,
                    ErrorInfo = new GenericError()
                    {
                        ErrorCode = 1,
                        ErrorString = e.Message
                    }
                };
            }
            finally
            {
                // Cleared on every path, so later link-up callbacks can again start background
                // reconnects.
                m_isConnecting = false;
            }

            if (!ri.IsOk)
            {
                // Any failure rolls back through Disconnect: unregister if registered, remove the
                // supervisor connection and close the link; the state becomes LinkDown.
                Disconnect();
            }
            else
            {
                // On success, m_isConnected is true, so the state becomes Connected and
                // ConnectionEvent fires if that is a change.
                ProcessConnectionState();
            }

            return ri;
        }

        /// <summary>
        /// Returns Ok the first time after Connect cleared the flag and Failed on later calls; the
        /// flag also stops background reconnects until the next Connect.
        /// </summary>
        public virtual IRequestInfo CancelConnect()
        {
            if (!m_cancelConnect)
            {
                m_cancelConnect = true;
                return new RequestInfo() { Status = RequestStatus.Ok };
            }

            return new RequestInfo() { Status = RequestStatus.Failed };
        }

        protected void ThrowIfCanceled()
        {
            // Checked between connection steps; the exception unwinds to the catch blocks in
            // Connect or t_Reconnect.
            if (m_cancelConnect)
            {
                throw new ConnectionCanceledException();
            }
        }

        public virtual IRequestInfo Disconnect()
        {
            // Does nothing and succeeds when Connect was not called, so repeated Disconnect calls
            // are harmless.
            if (!m_connectCalled)
            {
                return new RequestInfo() { Status = RequestStatus.Ok };
            }

            // Clearing m_connectCalled first makes t_Reconnect stop and makes
            // ProcessConnectionState below yield LinkDown.
            m_connectCalled = false;
            m_isConnected = false;

            if (m_isConnecting)
            {
                // A connect running on another thread will throw at its next ThrowIfCanceled.
                CancelConnect();
            }

            // Unregistering and deleting the supervisor connection need a live link; when the link
            // is down only local cleanup happens.
            if (m_isLinkConnected)
            {
                // Only send unregister if the client is actually registered!
                if (m_clientRegistered)
                {
                    // Unregister client from supervisor
                    UnregisterClientFromSupervisor_Request reqUnregClient = new UnregisterClientFromSupervisor_Request();
                    UnregisterClientFromSupervisor_Response resUnregClient;
                    // Sent while m_clientRegistered is still true, because SendRequest refuses
                    // non-registration requests for an unregistered client; the result is ignored.
                    SupervisorHandler.SendRequest(reqUnregClient, out resUnregClient);
                    m_clientRegistered = false;
                }

                // disconnect supervisor connection
                DeleteConnection(SupervisorHandler.Address);
            }

            // Also cleared when the link was already down, so a later Connect starts unregistered.
            m_clientRegistered = false;

            DisconnectLink();

            // With both m_connectCalled and m_isConnected false, this always results in LinkDown.
            ProcessConnectionState();

            return new RequestInfo() { Status = RequestStatus.Ok };
        }

        #endregion

        #region IXnpClientBase

        /// <summary>
        /// Raised from OnConnectionStateChanged with the new state each time ConnectionState
        /// changes.
        /// </summary>
        public event XnpConnectionEventHandler ConnectionEvent;

        /// <summary>
        /// Raised from XnpOnDevice with the parsed event, or an ErrorEvent, for every incoming
        /// device event.
        /// </summary>
        public event XnpDeviceEventHandler DeviceEvent;

        /// <summary>
        /// Validates the link and registration state, builds a request header, serializes header
        /// and payload, sends them through the native API under s_sync, and parses the reply into
        /// responseData. Failures come back as RequestInfo values, except an invalid request
        /// object, which throws.
        /// </summary>
        public virtual IRequestInfo SendRequest(Brimeto.Types.Devices.IRequestData requestData, int handle, UInt32 deviceAddress, out Brimeto.Types.Devices.IResponseData responseData)
        {
            RequestInfo ri = new RequestInfo();
            responseData = null;

            if (!m_isLinkConnected)
            {
                string str = string.Format("Can not send {0}, link is not connected.", requestData);
                return new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = str } };
            }

            // Registration requests are exempt from the registration check so
            // RegisterClientToSupervisor can run on a fresh link.
            bool isRegisterRequest = requestData is RegisterClientToSupervisor_Request || requestData is RegisterClientToSupervisor2_Request;

            if (!isRegisterRequest && !m_clientRegistered)
            {
                string str = string.Format("Can not send {0}, client is not registered to the supervisor!", requestData);
                return new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = str } };
            }

            // The request must derive from DeviceFuncBase to supply interface and function ids;
            // otherwise an exception is thrown rather than returned.
            var funcData = requestData as Brimeto.Types.Devices.DeviceFuncBase;
            if (funcData == null)
                throw new Exception("SendRequest: Invalid request object.");

            // Timeout choice: the test interface gives 65535; a method with DefaultTimeOut 3000
            // gives 3000; anything else keeps 2.
            UInt16 timeout = kMinFiHeaderLength;

            if (m_usingTestInterface)
            {
                timeout = 65535;
            }
            else if (requestData is Brimeto.Types.Devices.DeviceMethodBase)
            {
                if (((Brimeto.Types.Devices.DeviceMethodBase)requestData).DefaultTimeOut != 0)
                    timeout = ((Brimeto.Types.Devices.DeviceMethodBase)requestData).DefaultTimeOut;
            }

            // Saturating add of the offset: with offset 100, a timeout of 65500 exceeds 65435 and
            // becomes 65535, while 3000 becomes 3100; this avoids UInt16 wraparound.
            if (timeout > UInt16.MaxValue - TimeoutOffset)
                timeout = UInt16.MaxValue;
            else
                timeout += TimeoutOffset;

            // The handle is narrowed to a byte in the header, so for example 300 becomes 44.
            var reqHeader = newFiHeaderMethod(funcData.Func_InterfaceId, funcData.Func_Id, timeout, handle);

            MemoryStream stream;
            BinaryWriter writer;
            byte[] requestBuffer;
            byte[] responseBuffer;
            int responseBufferLength;
            XnpClientResult cr;

            // Serialize request
            ICalrivoTypeSerialize[] serializeMe = new ICalrivoTypeSerialize[]
            {
                reqHeader,
                funcData
            };

            stream = new MemoryStream();
            using (writer = new BinaryWriter(stream))
            {
                foreach (var tts in serializeMe)
                {
                    if (tts != null)
                        tts.ToBinaryStream(writer);
                }
                // The array is taken inside the using block after all writes, so it holds exactly
                // the header bytes followed by the payload bytes.
                requestBuffer = stream.ToArray();
            }

            // Pass request
            responseBuffer = new byte[65535];

            // The static lock makes each trace-send-trace triple atomic across all instances, so
            // trace entries of concurrent sends do not interleave.
            lock (s_sync)
            {
                m_xnpClientTraceHandler.HandleRequestSend(deviceAddress, reqHeader, funcData, requestBuffer.Length, requestBuffer);
                // The last argument is 0 for registration requests and 1 for every other request.
                cr = (XnpClientResult)XnpClientApi.CallXnpSendRequest(LinkHandle, deviceAddress, requestBuffer.Length, requestBuffer, out responseBufferLength, responseBuffer, isRegisterRequest ? 0 : 1);

                // Handle response 
                m_xnpClientTraceHandler.HandleResponseReceive(deviceAddress, responseBufferLength, responseBuffer);
            }

            // A default header supplies the command handle for error results when no reply bytes
            // arrived.
            FiHeader resHeader = new FiHeader();

            // We now got a response, parse it and return
            if (responseBufferLength > 0)
            {
                // The reader is bounded to the reported length, so parsing cannot read stale bytes
                // beyond it.
                using (var responseStream = new MemoryStream(responseBuffer, 0, responseBufferLength))
                {
                    using (var responseReader = new BinaryReader(responseStream))
                    {
                        resHeader.ParseBinaryStream(responseReader, 1);

                        // The typed body is parsed only when both the reply header status and the
                        // native result are Ok; otherwise the error branch below runs.
                        if (resHeader.RequestStatus == RequestStatus.Ok && cr == XnpClientResult.Ok)
                        {
                            // Returns null when no loaded protocol assembly defines the message
                            // with the header's interface and message ids.
                            var response = parseResponseMessage(resHeader, responseReader);

                            if (response == null)
                            {
                                // Builds a comma-separated list of the loaded assembly names for
                                // the error text.
                                string loadedAssemblies = string.Empty;
                                foreach (var assembly in LoadedAssemblies)
                                {
                                    if (loadedAssemblies.Length > 0)
                                        loadedAssemblies += ", ";
                                    loadedAssemblies += assembly.GetName().Name;
                                }
                                string text = string.Format("Parse error while parsing response, could not find message [{0}:{1}] in the loaded protocol assemblies <{2}>",
                                    resHeader.InterfaceId, resHeader.MessageId, loadedAssemblies);
                                ri = new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = text } };
                            }
                            else
                            {
                                // The body must consume the reply exactly; any leftover or overrun
                                // bytes produce a ProtocolError instead of a response.
                                if (responseReader.BaseStream.Position == responseBufferLength)
                                {
                                    if (response is Brimeto.Types.Devices.IResponseData)
                                    {
                                        responseData = response as Brimeto.Types.Devices.IResponseData;
                                        // On success the status and handle come from the reply
                                        // header.
                                        ri = new RequestInfo(resHeader);
                                    }
                                    else
                                    {
                                        string text = string.Format("Parse error while parsing response, funcData is not a IResponseData, func data is a {0}, header is {1}",
                                            response.Func_Name, resHeader.Dump());
                                        ri = new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = text } };
                                    }
                                }
                                else
                                {
                                    string text = string.Format("Parse error while parsing response, stream position ({0}) differs from response length ({1}) after parse.",
                                        responseReader.BaseStream.Position, responseBufferLength);
                                    ri = new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = text } };
                                }
                            }
                        }
                        else
                        {
                            var genericError = new GenericError();
                            // Skips DataOffset extra bytes after the header before the error body.
                            if (resHeader.DataOffset > 0)
                                responseReader.BaseStream.Position = responseReader.BaseStream.Position + resHeader.DataOffset;

                            // When bytes remain, they must parse as a GenericError that ends
                            // exactly at the reply length.
                            if (responseBufferLength > responseReader.BaseStream.Position)
                            {
                                genericError.ParseBinaryStream(responseReader, 1);

                                if (responseReader.BaseStream.Position == responseBufferLength)
                                {
                                    // The error result keeps the device-reported status, error
                                    // body and command handle.
                                    ri = new RequestInfo(resHeader.RequestStatus, genericError, (Byte)resHeader.CommandHandle);
                                }
                                else
                                {
                                    string text = string.Format("Parse error while parsing error response, stream position ({0}) differs from response length ({1}) after parse.",
                                        responseReader.BaseStream.Position, responseBufferLength);
                                    ri = new RequestInfo(resHeader.RequestStatus, new GenericError() { ErrorCode = 0, ErrorString = text }, (Byte)resHeader.CommandHandle);
                                }
                            }
                            else
                            {
                                // No error body: a native failure gives status 14 with the native
                                // code as the error code narrowed to a byte; a native Ok gives
                                // Failed.
                                if (cr != XnpClientResult.Ok)
                                {
                                    string text = string.Format("Parse of response failed, error response is missing. Return code: {0} {1}",
                                        cr, XnpClientApi.ParseXnpClientResult(cr));
                                    ri = new RequestInfo((RequestStatus)14, new GenericError { ErrorCode = (byte)cr, ErrorString = text }, (Byte)resHeader.CommandHandle);
                                }
                                else
                                {
                                    string text = "Parse failed, error response is missing.";
                                    ri = new RequestInfo(RequestStatus.Failed, new GenericError() { ErrorCode = 0, ErrorString = text }, (Byte)resHeader.CommandHandle);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Zero reply bytes means the native call produced nothing; the result carries
                // status 14, the native code and its text.
                string text = "XnpClientApi.XnpSendRequest call failed. Code: " + cr.ToString() + " " + XnpClientApi.ParseXnpClientResult(cr);
                ri = new RequestInfo((RequestStatus)14, new GenericError { ErrorCode = (byte)cr, ErrorString = text }, (Byte)resHeader.CommandHandle);
            }

            return ri;
        }

        public virtual IRequestInfo SendEvent(Brimeto.Types.Devices.IEventData eventData, int handle, UInt32 deviceAddress)
        {
            // Public events are always sent as ClientEvent messages; SendDeviceEvent uses the
            // DeviceEvent type instead.
            return SendEvent(eventData, handle, deviceAddress, FiMessageType.ClientEvent);
        }

        /// <summary>
        /// Serializes and sends an event without waiting for a reply; unlike SendRequest, there is
        /// no registration check.
        /// </summary>
        private IRequestInfo SendEvent(Brimeto.Types.Devices.IEventData eventData, int handle, UInt32 deviceAddress, FiMessageType messageType)
        {
            if (!m_isLinkConnected)
            {
                string str = string.Format("Can not send {0}, link is not connected.", eventData);
                return new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = str } };
            }

            // May be null; the null check comes after the timeout is computed, and a null throws.
            var funcData = eventData as Brimeto.Types.Devices.DeviceFuncBase;

            UInt16 timeout = kMaxFiHeaderLength;
            if (m_usingTestInterface)
            {
                timeout = 65535;
            }
            else if (eventData is Brimeto.Types.Devices.DeviceMethodBase)
            {
                if (((Brimeto.Types.Devices.DeviceMethodBase)eventData).DefaultTimeOut != 0)
                    timeout = ((Brimeto.Types.Devices.DeviceMethodBase)eventData).DefaultTimeOut;
            }

            // Same saturating add as in SendRequest; the start value is 5, 65535, or the method's
            // DefaultTimeOut.
            if (timeout > UInt16.MaxValue - TimeoutOffset)
                timeout = UInt16.MaxValue;
            else
                timeout += TimeoutOffset;

            if (funcData == null)
                throw new Exception("XnpSendEvent: Invalid client event object.");

            FiHeader hdr;
            // Only DeviceEvent and ClientEvent are supported; any other message type throws.
            if (messageType == FiMessageType.DeviceEvent)
                hdr = newFiHeaderDeviceEvent(funcData.Func_InterfaceId, funcData.Func_Id, handle, (ushort)timeout);
            else if (messageType == FiMessageType.ClientEvent)
                hdr = newFiHeaderClientEvent(funcData.Func_InterfaceId, funcData.Func_Id, handle, (ushort)timeout);
            else
                throw new Exception("XnpSendEvent: Unsupported message type.");

            // Built from the outgoing header and returned unchanged unless the native send fails.
            IRequestInfo ri = new RequestInfo(hdr);


            // Serialize request
            ICalrivoTypeSerialize[] serializeMe = new ICalrivoTypeSerialize[]
            {
                hdr,
                funcData
            };

            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    foreach (var tts in serializeMe)
                    {
                        if (tts != null)
                            tts.ToBinaryStream(writer);
                    }
                }

                // ToArray stays valid after the writer has closed the stream, and yields the
                // header bytes followed by the payload bytes.
                byte[] requestBuffer = stream.ToArray();

                // Tracing and sending run under the shared static lock, like requests.
                lock (s_sync)
                {
                    m_xnpClientTraceHandler.HandleClientEventSend(deviceAddress, hdr, funcData, requestBuffer.Length, requestBuffer);
                    XnpClientResult xnpResult = (XnpClientResult)XnpClientApi.CallXnpSendEvent(LinkHandle, deviceAddress, requestBuffer.Length, requestBuffer, 1);
                    // Any nonzero native result replaces the result with status 14 and the native
                    // code.
                    if ((int)xnpResult != 0)
                    {
                        string text = string.Format("XnpClientApi.XnpSendEvent call failed: {0} {1}", xnpResult, XnpClientApi.ParseXnpClientResult(xnpResult));
                        ri = new RequestInfo((RequestStatus)14, new GenericError { ErrorCode = (byte)xnpResult, ErrorString = text });
                    }
                }
            }

            return ri;
        }

        /// <summary>
        /// Turns an exception from the native setup into a ProtocolError; success returns a default
        /// RequestInfo.
        /// </summary>
        public virtual IRequestInfo SetupConnectionToDevice(UInt32 deviceAddress)
        {
            try
            {
                SetupXnpConnection(deviceAddress);
            }
            catch (Exception ex)
            {
                return new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = ex.Message } };
            }

            return new RequestInfo();
        }

        /// <summary>
        /// Turns an exception from the native delete into a ProtocolError; success returns a
        /// default RequestInfo.
        /// </summary>
        public virtual IRequestInfo RemoveConnectionToDevice(UInt32 deviceAddress)
        {
            try
            {
                DeleteConnection(deviceAddress);
            }
            catch (Exception ex)
            {
                return new RequestInfo() { Status = RequestStatus.ProtocolError, ErrorInfo = new GenericError() { ErrorCode = 1, ErrorString = ex.Message } };
            }

            return new RequestInfo();
        }

        /// <summary>
        /// Zero when no link is open; DisconnectLink and Dispose close the native link only when
        /// this is nonzero.
        /// </summary>
        public virtual IntPtr LinkHandle
        {
            get { return m_linkHandle; }
            private set { m_linkHandle = value; }
        }

        /// <summary>
        /// Backs m_usingTestInterface, which forces the 65535 timeout for both requests and events.
        /// </summary>
        public virtual bool UseInfiniteTimeoutOnRequest
        {
            get { return m_usingTestInterface; }
            set { m_usingTestInterface = value; }
        }

        /// <summary>
        /// The trace properties forward straight to the trace handler and keep no state here.
        /// </summary>
        public bool AppendClientTrafficTrace
        {
            get { return m_xnpClientTraceHandler.AppendClientTrafficTrace; }
            set { m_xnpClientTraceHandler.AppendClientTrafficTrace = value; }
        }

        public virtual string ClientTrafficTraceFile
        {
            get { return m_xnpClientTraceHandler.ClientTrafficTraceFile; }
            set { m_xnpClientTraceHandler.ClientTrafficTraceFile = value; }
        }

        public bool AppendClientTrace
        {
            get { return m_xnpClientTraceHandler.AppendClientTrace; }
            set { m_xnpClientTraceHandler.AppendClientTrace = value; }
        }

        public string ClientTraceFile
        {
            get { return m_xnpClientTraceHandler.ClientTraceFile; }
            set { m_xnpClientTraceHandler.ClientTraceFile = value; }
        }

        public virtual IRequestInfo SendDeviceEvent(Brimeto.Types.Devices.IEventData eventData, int handle, UInt32 toAddress)
        {
            // Same path as SendEvent, but the header is built with the DeviceEvent message type.
            return SendEvent(eventData, handle, toAddress, FiMessageType.DeviceEvent);
        }

        /// <summary>
        /// Read by ConnectLink and SwitchLinkTo only when UsePingOverride is true; otherwise 9000
        /// is used.
        /// </summary>
        public virtual UInt32 PingTime
        {
            get { return m_pingTime; }
            set { m_pingTime = value; }
        }

        public virtual bool UsePingOverride
        {
            get { return m_usePingOverride; }
            set { m_usePingOverride = value; }
        }


        #region Trace

        public void SetTrafficCallback(XnpTrafficCallback cb)
        {
            // The callback setters forward to the trace handler, which does the tracing for sends
            // and received events.
            m_xnpClientTraceHandler.SetTrafficCallback(cb);
        }

        public void SetIsTraceActiveCallback(XnpClientApi.XnpClientIsTraceActiveCallback cb)
        {
            m_xnpClientTraceHandler.SetIsTraceActiveCallback(cb);
        }

        public void SetTraceEventCallback(XnpClientApi.XnpClientTraceEventCallback cb)
        {
            m_xnpClientTraceHandler.SetTraceEventCallback(cb);
        }

        #endregion

        #region IDisposable

        public virtual void Dispose()
        {
            // Suppressing finalization makes the finalizer skip a second DisconnectLink.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only closes the native link; it neither unregisters from the supervisor nor raises a
        /// state change, and once m_disposed is set later calls close nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                DisconnectLink();
            }
            m_disposed = true;
        }

        #endregion

        #endregion

        #region Private methods

        /// <summary>
        /// Static, so one lock serializes connects, reconnects and native sends of every handler
        /// instance in the process.
        /// </summary>
        static readonly object s_sync = new object();

        /// <summary>
        /// Maps the flags to a state: connected gives Connected; not connected after Connect was
        /// called gives Disconnected; otherwise LinkDown. For example, a link drop after a
        /// successful connect gives Disconnected.
        /// </summary>
        private void ProcessConnectionState()
        {
            var newState = XnpConnectionState.LinkDown;
            if (IsConnected)
            {
                newState = XnpConnectionState.Connected;
            }
            else
            {
                if (m_connectCalled)
                {
                    newState = XnpConnectionState.Disconnected;
                }
            }

            ConnectionState = newState;
        }

        /// <summary>
        /// Native event callback. It parses the header and then either the event body or an error
        /// body, and each outcome is passed to XnpOnDevice; parse exceptions become ErrorEvent
        /// objects instead of escaping into native code.
        /// </summary>
        private void OnDevice(UInt32 deviceAddress, Int32 length, byte[] buffer)
        {
            // The stream covers the whole buffer array; the length argument bounds the error-body
            // checks below.
            var reader = new BinaryReader(new MemoryStream(buffer));

            FiHeader evHeader = new FiHeader();

            try
            {
                // A header that cannot be parsed is reported as an ErrorEvent with ProtocolError
                // status.
                evHeader.ParseBinaryStream(reader, 1);
            }
            catch (Exception ex)
            {
                evHeader.RequestStatus = RequestStatus.ProtocolError;
                XnpOnDevice(deviceAddress, evHeader, new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = ex.Message }), length, buffer);
                return;
            }

            if (evHeader.RequestStatus == RequestStatus.Ok)
            {
                // We now got a device event, parse it and raise the event.
                try
                {
                    // Body parsing uses the same lookup as responses, so the event type must exist
                    // in a loaded protocol assembly.
                    var eventData = parseResponseMessage(evHeader, reader);
                    XnpOnDevice(deviceAddress, evHeader, eventData, length, buffer);
                }
                catch (Exception ex)
                {
                    evHeader.RequestStatus = RequestStatus.ProtocolError;
                    XnpOnDevice(deviceAddress, evHeader, new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = ex.Message }), length, buffer);
                }
            }
            else
            {
                // Error event?
                GenericError error = new GenericError();

                // Skips DataOffset extra bytes after the header before the error body.
                if (evHeader.DataOffset > 0)
                    reader.BaseStream.Position = reader.BaseStream.Position + evHeader.DataOffset;

                ErrorEvent errorEvent;
                // An error body is parsed only when bytes remain before length; otherwise a
                // "missing" error is reported.
                if (length > reader.BaseStream.Position)
                {
                    try
                    {
                        try
                        {
                            error.ParseBinaryStream(reader, 1);
                        }
                        catch (Exception ex)
                        {
                            evHeader.RequestStatus = RequestStatus.ProtocolError;
                            XnpOnDevice(deviceAddress, evHeader, new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = ex.Message }), length, buffer);
                        }

                        // The error body must end exactly at length; otherwise a position-mismatch
                        // error replaces it.
                        if (reader.BaseStream.Position == length)
                            errorEvent = new ErrorEvent(evHeader, error);
                        else
                        {
                            string text = string.Format("Parse error while parsing error event, stream position ({0}) differs from event length ({1}) after parse.",
                                reader.BaseStream.Position, length);
                            errorEvent = new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = text });
                        }
                    }
                    catch (Exception ex)
                    {
                        errorEvent = new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = ex.Message });
                    }
                }
                else
                {
                    string text = "Parse failed, error response is missing.";
                    errorEvent = new ErrorEvent(evHeader, new GenericError() { ErrorCode = 0, ErrorString = text });
                }

                // The error branch ends with a single dispatch of the chosen ErrorEvent.
                XnpOnDevice(deviceAddress, evHeader, errorEvent, length, buffer);
            }
        }

        /// <summary>
        /// Events are traced and dispatched only when DeviceEvent has at least one subscriber; with
        /// none, the event is dropped without a trace entry.
        /// </summary>
        private void XnpOnDevice(UInt32 deviceAddress, FiHeader fiHeader, Brimeto.Types.Devices.DeviceFuncBase funcData, int eventBufferLength, byte[] eventBuffer)
        {
            var deviceEventLocal = DeviceEvent;
            if (deviceEventLocal != null)
            {
                m_xnpClientTraceHandler.HandleServerEventReceive(deviceAddress, fiHeader, funcData, eventBufferLength, eventBuffer);
                DeviceEvent(deviceAddress, fiHeader, funcData);
            }
        }

        /// <summary>
        /// A status of 0 means the link went down. Any other value means it is up, and it starts a
        /// background reconnect unless Connect is running, since Connect registers on its own.
        /// </summary>
        private void OnConnection(UInt32 connectionStatus)
        {
            if (connectionStatus == 0)
            {
                // link down
                m_isLinkConnected = false;
                // Registration does not survive a link drop, so requests are refused until a
                // reconnect registers the client again.
                m_clientRegistered = false;
                m_isConnected = false;

                // Without a prior Connect there is no connection to report, so the state is left
                // unchanged.
                if (m_connectCalled)
                {
                    ProcessConnectionState();
                }
            }
            else if (!m_isConnecting)
            {
                // link up again, reconnect in the background
                m_isLinkConnected = true;
                // Runs on the thread pool, so the callback returns without waiting for s_sync.
                System.Threading.Tasks.Task.Run(() => t_Reconnect());
            }
        }

        /// <summary>
        /// Repeats registration and unlock with reconnect=true while holding s_sync, then updates
        /// the state or disconnects depending on the outcome.
        /// </summary>
        private void t_Reconnect()
        {
            IRequestInfo ri;

            try
            {
                lock (s_sync)
                {
                    // Stops early when another path already connected or Disconnect was called.
                    if (m_isConnected || !m_connectCalled)
                        return;

                    // Retries only on Timeout while the link is up and Connect is still in effect.
                    // For example, a Timeout with the link up retries immediately, while Failed or
                    // a link drop ends the loop.
                    while (true)
                    {
                        ri = Reconnect(true);
                        // A cancel from CancelConnect or Disconnect becomes Aborted.
                        ThrowIfCanceled();

                        if (ri.IsOk)
                            ri = OnReconnect();

                        ThrowIfCanceled();

                        // continue on timeout until ok, canceled or link is down again
                        if (ri.Status != RequestStatus.Timeout || !m_isLinkConnected || !m_connectCalled)
                            break;
                    }
                }
            }
            catch (ConnectionCanceledException)
            {
                ri = new RequestInfo() { Status = RequestStatus.Aborted };
            }
            catch (Exception e)
            {
                ri = new RequestInfo()
                {
                    Status = RequestStatus.ProtocolError,
                    ErrorInfo = new GenericError()
                    {
                        ErrorCode = 1,
                        ErrorString = e.Message
                    }
                };
            }

            // Nothing is updated once Disconnect ran. Success reports Connected; a failure with
            // the link down just updates the state and waits for the next link-up; a failure with
            // the link up disconnects fully.
            if (m_connectCalled)
            {
                // If reconnect failed while the link is still up, then
                // disconnect instead of reporting connected.
                if (ri.IsOk || !m_isLinkConnected)
                {
                    if (ri.IsOk)
                    {
                        m_isConnected = true;
                    }

                    ProcessConnectionState();
                }
                else
                {
                    // Disconnect clears m_connectCalled, so no further automatic reconnects happen
                    // until Connect is called again.
                    Disconnect();
                }
            }
        }

        protected virtual void OnConnectionStateChanged()
        {
            if (ConnectionEvent != null)
            {
                // Subscribers receive the new state that was just stored.
                ConnectionEvent(this, new XnpConnectionInfo(m_connectionState));
            }
        }

        /// <summary>
        /// Creates the message object matching the header ids, or null when it is unknown.
        /// DataOffset is skipped only when the new position stays inside the stream, and the body
        /// is parsed only when bytes remain, so an empty body leaves the object unparsed.
        /// </summary>
        private static Brimeto.Types.Devices.DeviceFuncBase parseResponseMessage(FiHeader fiHeader, BinaryReader reader)
        {
            lock (reader)
            {
                Brimeto.Types.Devices.DeviceFuncBase response = fiHeader.GetDeviceFuncBase();

                if (fiHeader.DataOffset > 0)
                {
                    long messageDataStart = reader.BaseStream.Position + fiHeader.DataOffset;
                    if (messageDataStart < reader.BaseStream.Length)
                        reader.BaseStream.Position = messageDataStart;
                }

                if (response != null && reader.BaseStream.Position != reader.BaseStream.Length)
                {
                    response.ParseBinaryStream(reader, 1);
                }

                return response;
            }
        }

        /// <summary>
        /// The three header builders differ only in message type; each uses status Ok, a final
        /// field of 0, and the handle narrowed to a byte.
        /// </summary>
        private static FiHeader newFiHeaderMethod(byte interfaceId, byte messageId, TU16 timeout, int handle)
        {
            return new FiHeader(
                        interfaceId,
                        FiMessageType.Request,
                        messageId,
                        timeout,
                        (byte)handle,
                        RequestStatus.Ok,
                        0);
        }

        private static FiHeader newFiHeaderClientEvent(byte interfaceId, byte functionId, Int32 handle, UInt16 timeOut)
        {
            return new FiHeader(
                        interfaceId,
                        FiMessageType.ClientEvent,
                        functionId,
                        timeOut,
                        (byte)handle,
                        RequestStatus.Ok,
                        0);
        }

        private static FiHeader newFiHeaderDeviceEvent(byte interfaceId, byte functionId, Int32 handle, UInt16 timeOut)
        {
            return new FiHeader(
                        interfaceId,
                        FiMessageType.DeviceEvent,
                        functionId,
                        timeOut,
                        (byte)handle,
                        RequestStatus.Ok,
                        0);
        }

        /// <summary>
        /// Sequence: close any open link, create it with the stored callbacks, start tracing,
        /// activate it, and accept it only if a nonzero address comes back. Each native failure
        /// throws with the parsed result text.
        /// </summary>
        public virtual void ConnectLink(XnpLinkInfo connectionInfo)
        {
            // The current handle seeds the by-ref handle passed to CreateLink.
            m_XnpLinkHandle = LinkHandle;
            UInt32 deviceAddress = m_deviceAddress;

            if (m_isLinkConnected)
            {
                DisconnectLink();
            }

            // A ping time of 9000 is used unless the override is enabled.
            UInt32 pingTime = UsePingOverride ? PingTime : kDefaultPingTime;

            int cr = connectionInfo.CreateLink(m_xnpEventCb, m_xnpConnectCb, ref m_XnpLinkHandle, pingTime);
            if (cr != 0)
            {
                throw new Exception(string.Format("XnpClientApi.XnpCreateLink call failed: {0}", XnpClientApi.ParseXnpClientResult(cr)));
            }

            // LinkHandle is set before activation so tracing is initialised with the new handle.
            LinkHandle = m_XnpLinkHandle;
            m_xnpClientTraceHandler.InitClientTrafficTrace();
            m_xnpClientTraceHandler.InitClientTrace(LinkHandle);

            // Activation reports the device address by ref, starting from the previous
            // m_deviceAddress.
            cr = XnpClientApi.CallXnpActivateLink(m_XnpLinkHandle, connectionInfo.ConnectionTimeoutMs, ref deviceAddress);
            if (cr != 0)
            {
                throw new Exception(string.Format("XnpClientApi.XnpActivateLink call failed: {0}", XnpClientApi.ParseXnpClientResult(cr)));
            }

            // A zero address counts as a failed activation; the exception reaches Connect as a
            // ProtocolError.
            if (deviceAddress == 0)
            {
                LinkHandle = IntPtr.Zero;
                throw new Exception(string.Format("XnpClientApi.XnpActivateLink call returned client address: {0}", deviceAddress));
            }

            LinkHandle = m_XnpLinkHandle;
            m_XnpLinkHandle = IntPtr.Zero;

            m_isLinkConnected = true;
            // The address is stored as 16 bits, so any higher bits returned by activation are
            // dropped.
            TimeoutOffset = connectionInfo.TimeoutOffset;
            m_deviceAddress = (UInt16)deviceAddress;
        }

        /// <summary>
        /// Asks the native layer to switch the link, then polls ConnectionState every 200 ms until
        /// it is Connected or ConnectionTimeoutMs has elapsed. For example, 1000 ms allows about
        /// five polls. Nothing signals the event, so WaitOne acts as a 200 ms sleep.
        /// </summary>
        public virtual XnpClientResult SwitchLinkTo(XnpLinkInfo newConnectionInfo)
        {
            ManualResetEvent switchToEventCompleted = null;
            UInt32 SWITCHTO_DELAY = 200; // ms

            uint pingTime = UsePingOverride ? PingTime : kDefaultPingTime;
            int cr = newConnectionInfo.SwitchTo(LinkHandle, newConnectionInfo.ConnectionTimeoutMs, pingTime);
            // A native switch failure is returned at once without waiting.
            if (0 != cr)
                return (XnpClientResult)cr;
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

            switchToEventCompleted = new ManualResetEvent(false);

            // wait for a maxwait until switch to deadline
            stopWatch.Start();
            while (ConnectionState != XnpConnectionState.Connected)
            {
                if (stopWatch.ElapsedMilliseconds >= newConnectionInfo.ConnectionTimeoutMs)
                    break;
                switchToEventCompleted.WaitOne((int)SWITCHTO_DELAY);
            }

            // confirm the connection state after waiting
            if (ConnectionState != XnpConnectionState.Connected)
                return XnpClientResult.NotConnected;

            return XnpClientResult.Ok;
        }

        /// <summary>
        /// Safe to call repeatedly: the native disconnect runs only while a handle exists, and a
        /// native error is only printed.
        /// </summary>
        public virtual void DisconnectLink()
        {
            if (LinkHandle != IntPtr.Zero)
            {
                m_xnpClientTraceHandler.DisableClientTrace();
                m_xnpClientTraceHandler.DisableClientTrafficTrace();
                int res = XnpClientApi.CallXnpDisconnectLink(LinkHandle);

                if (res != 0)
                {
                    Console.WriteLine("XnpClientApi.XnpDisconnectLink failed! res = " + res.ToString(CultureInfo.InvariantCulture));
                }

                // The handle and address are reset even when the native disconnect failed.
                LinkHandle = IntPtr.Zero;
                m_deviceAddress = 0;
            }

            // Always cleared, so sends and events report the link as not connected.
            m_isLinkConnected = false;
        }

        public virtual void SetupXnpConnection(UInt32 deviceAddress)
        {
            // Passes null as the third argument; a nonzero result throws, which Reconnect lets
            // propagate to its caller's catch.
            int res = XnpClientApi.CallXnpSetupConnection(LinkHandle, deviceAddress, null);

            if (res != 0)
            {
                throw new Exception(string.Format("XnpClientApi.CallXnpSetupConnection call failed: {0}",
                  XnpClientApi.ParseXnpClientResult(res)));
            }
        }

        public virtual IRequestInfo ConnectTestConnection(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
        {
            // Sets the access level first, because Connect's unlock step reads AccessLevel.
            AccessLevel = accessLevel;
            var rd = Connect(linkInfo, accessLevelCallback, pinPukCallback);
            return rd;
        }

        private void DeleteConnection(UInt32 deviceAddress)
        {
            // A nonzero result throws; RemoveConnectionToDevice converts that to a result,
            // Disconnect does not.
            int res = XnpClientApi.CallXnpDeleteConnection(LinkHandle, deviceAddress);

            if (res != 0)
            {
                throw new Exception(string.Format("XnpClientApi.XnpDeleteConnection call failed: {0}",
                  XnpClientApi.ParseXnpClientResult(res)));
            }
        }

        public virtual Brimeto.Core.XnpProtocol.ProtocolVersion GetLinkProtocol()
        {
            UInt16 versionNumber;
            string versionString;
            // The native return value is ignored; the outputs are wrapped as they come back.
            XnpClientApi.CallXnpGetServerProtocolInfo(LinkHandle, out versionString, out versionNumber);
            return new Brimeto.Core.XnpProtocol.ProtocolVersion(versionString, versionNumber);
        }

        #endregion

        #region Protocol loading code

        #region Properties

        public virtual List<string> AdditionalAssemblyPaths
        {
            get { return DeviceSetupHelper.AdditionalAssemblyPaths; }
        }

        public virtual List<string> AdditionalAssemblySearchPatterns
        {
            get { return DeviceSetupHelper.AdditionalAssemblySearchPatterns; }
        }

        public virtual List<Assembly> LoadedAssemblies
        {
            // ToList returns a new list, so callers get a snapshot that does not change when
            // assemblies are reloaded.
            get { return DeviceSetupHelper.LoadedAssemblies.ToList(); }
        }

        #endregion

        #region Methods

        public virtual void ReloadAssemblies()
        {
            DeviceSetupHelper.Reload();
        }

        public virtual List<Assembly> FindProtocolAssemblies(List<string> paths, string searchPattern)
        {
            var result = new List<Assembly>();
            // Each path becomes a DirectoryInfo, and matching protocol assemblies are added to
            // result by reference.
            DeviceSetupHelper.GetProtocolAssemblies(paths.Select(path => new DirectoryInfo(path)).ToArray(), ref result, searchPattern, null);
            return result;
        }

        public void LoadAssembly(Assembly assembly)
        {
            DeviceSetupHelper.Load(assembly);
        }

        public virtual bool LoadProtocol(string versionTag, int versionNumber)
        {
            // Returns whatever LoadProtocolAssembly reports for the given tag and number.
            return LoadProtocolAssembly(versionTag, versionNumber);
        }

        #endregion

        #endregion

        /// <summary>
        /// Thrown only by ThrowIfCanceled; Connect and t_Reconnect catch it and turn it into an
        /// Aborted result.
        /// </summary>
        protected class ConnectionCanceledException : Exception
        {
            public ConnectionCanceledException()
            {
            }
        }
    }
}
