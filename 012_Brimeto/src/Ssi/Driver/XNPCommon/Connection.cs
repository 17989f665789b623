/*
 * Wraps one XNP client session to a sensor and exposes it to the driver. Connect opens or switches
 * the link, then reads instrument info, capabilities and the service date, subscribes to
 * supervisor events and starts battery monitoring; any failure disconnects before the exception
 * leaves. Every request goes through SendRequestWithInfo, and SendRequest turns a failed status
 * into NotConnectedException or the driver's MapToException result, with RootCauses attached.
 * Client callbacks are re-raised through compare-and-swap event accessors, some on thread-pool
 * tasks. Capabilities loaded during Connect later drive Supports and IsSimulator, which choose
 * between timer polling and a battery subscription.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using Brimeto.Core.Battery;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.CoreCommon;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Ssi.Connection;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper;
using Brimeto.Core.XnpProtocol;
using Brimeto.Xnp.XnpClient.Interop;
using System.Globalization;
using GetActiveRadio_Request = Brimeto.Core.Supervisor.GetActiveRadio_Request;
using GetActiveRadio_Response = Brimeto.Core.Supervisor.GetActiveRadio_Response;
using SetActiveRadio_Request = Brimeto.Core.Supervisor.SetActiveRadio_Request;
#endregion

namespace Brimeto.Ssi.Driver.XNPCommon
{
    internal partial class Connection : IDisposable
    {
        /// <summary>
        /// Session timeout in seconds. It is passed both to the XnpClientHandlerUser constructor
        /// and to JoinSession in StartSession, so both use 300 seconds.
        /// </summary>
        internal const int DefaultSessionTimeoutSeconds = 300;

        /// <summary>
        /// Used by SendRequestAndWaitForEvent, which resets it before each request. Its temporary
        /// handler sets it, carrying the signal from the event thread to the waiting caller. There
        /// is one per connection, so each call starts by putting it back to unsignaled.
        /// </summary>
        public readonly ManualResetEvent EventResetEvent = new ManualResetEvent(false);

        /// <summary>
        /// The underlying XNP client. It is created in the constructor and disposed in Dispose, so
        /// this class owns it. Requests go through its SupervisorHandler or through device handlers
        /// it creates.
        /// </summary>
        private readonly XnpClientHandlerUser _client;
        private readonly string _welvotroInstrumentName;
        /// <summary>
        /// Supplies the instrument name and MapToException, which turns failed request statuses
        /// into the exceptions thrown here.
        /// </summary>
        private readonly DriverBase _welvotroInstrument;
        /// <summary>
        /// Extra assembly handed to the client in Connect, after the assembly of this class.
        /// </summary>
        private readonly Assembly _assembly;
        /// <summary>
        /// Battery polling timer. It is created on the simulator path of InitBatteryMonitor and
        /// disposed in ReleaseBatteryMonitor or after a failed poll.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// True while Connect runs; the finally block in Connect resets it on every exit path,
        /// including the early return of the restart path.
        /// </summary>
        private bool _isConnecting;
        /// <summary>
        /// Cleared at the start of each Connect. While true, IsConnected reports false even if the
        /// client link is up.
        /// </summary>
        private bool _cancelConnect;
        LinkInfo _linkInfo;
        /// <summary>
        /// Read by ThrowAuthorizationException to build the lock flags of the access-denied
        /// exception; _pinPukCounter supplies its error reason.
        /// </summary>
        private PinPukStatus _pinPukStatus;
        private int _pinPukCounter;
        private bool _pinGiven, _pukGiven;

        /// <summary>
        /// Backing delegate for ConnectionEvent. The other inner* fields back the events below in
        /// the same way and are invoked directly inside this class after a null test.
        /// </summary>
        private XnpConnectionEventHandler innerConnectionEvent;
        private XnpServerEventHandler innerServerEvent;
        private XnpTrafficCallback innerTrafficEvent;
        private XnpClientApi.XnpClientTraceEventCallback innerTraceEvent;
        private XnpClientApi.XnpClientIsTraceActiveCallback innerIsTraceActiveEvent;
        private EventHandler<BatteryStatusUpdateEventArgs> innerBatteryUpdated;
        private SensorErrorDelegate innerSensorError;

        public event XnpConnectionEventHandler ConnectionEvent
        {
            // Lock-free subscribe: read the current delegate, build the combined one, and publish
            // it with CompareExchange only if no other thread changed the field in between;
            // otherwise loop with the newer value. Combining with null yields just the new
            // handler.
            add
            {
                XnpConnectionEventHandler before;
                XnpConnectionEventHandler after = null;

                do
                {
                    before = this.innerConnectionEvent;
                    after = (XnpConnectionEventHandler)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerConnectionEvent, after, before) != before);
            }
            // Same compare-and-retry loop as add. Removing the last handler makes Delegate.Remove
            // return null, so the field returns to null, which the raise sites test for.
            remove
            {
                XnpConnectionEventHandler before;
                XnpConnectionEventHandler after = null;

                do
                {
                    before = this.innerConnectionEvent;
                    after = (XnpConnectionEventHandler)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerConnectionEvent, after, before) != before);
            }
        }

        /// <summary>
        /// Accessors use the same compare-and-retry scheme as ConnectionEvent.
        /// </summary>
        public event XnpServerEventHandler ServerEvent
        {
            add
            {
                XnpServerEventHandler before;
                XnpServerEventHandler after = null;

                do
                {
                    before = this.innerServerEvent;
                    after = (XnpServerEventHandler)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerServerEvent, after, before) != before);
            }
            remove
            {
                XnpServerEventHandler before;
                XnpServerEventHandler after = null;

                do
                {
                    before = this.innerServerEvent;
                    after = (XnpServerEventHandler)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerServerEvent, after, before) != before);
            }
        }

        /// <summary>
        /// Subscribers receive incoming traffic through IncomingData, each packet on its own
        /// thread-pool task.
        /// </summary>
        public event XnpTrafficCallback TrafficEvent
        {
            add
            {
                XnpTrafficCallback before;
                XnpTrafficCallback after = null;

                do
                {
                    before = this.innerTrafficEvent;
                    after = (XnpTrafficCallback)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerTrafficEvent, after, before) != before);
            }
            remove
            {
                XnpTrafficCallback before;
                XnpTrafficCallback after = null;

                do
                {
                    before = this.innerTrafficEvent;
                    after = (XnpTrafficCallback)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerTrafficEvent, after, before) != before);
            }
        }

        /// <summary>
        /// A handler here also lets IsTraceActive report true; without one it returns false.
        /// </summary>
        public event XnpClientApi.XnpClientTraceEventCallback TraceEvent
        {
            add
            {
                XnpClientApi.XnpClientTraceEventCallback before;
                XnpClientApi.XnpClientTraceEventCallback after = null;

                do
                {
                    before = this.innerTraceEvent;
                    after = (XnpClientApi.XnpClientTraceEventCallback)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerTraceEvent, after, before) != before);
            }
            remove
            {
                XnpClientApi.XnpClientTraceEventCallback before;
                XnpClientApi.XnpClientTraceEventCallback after = null;

                do
                {
                    before = this.innerTraceEvent;
                    after = (XnpClientApi.XnpClientTraceEventCallback)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerTraceEvent, after, before) != before);
            }
        }

        /// <summary>
        /// Consulted by IsTraceActive only when a TraceEvent handler exists as well.
        /// </summary>
        public event XnpClientApi.XnpClientIsTraceActiveCallback IsTraceActiveEvent
        {
            add
            {
                XnpClientApi.XnpClientIsTraceActiveCallback before;
                XnpClientApi.XnpClientIsTraceActiveCallback after = null;

                do
                {
                    before = this.innerIsTraceActiveEvent;
                    after = (XnpClientApi.XnpClientIsTraceActiveCallback)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerIsTraceActiveEvent, after, before) != before);
            }
            remove
            {
                XnpClientApi.XnpClientIsTraceActiveCallback before;
                XnpClientApi.XnpClientIsTraceActiveCallback after = null;

                do
                {
                    before = this.innerIsTraceActiveEvent;
                    after = (XnpClientApi.XnpClientIsTraceActiveCallback)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerIsTraceActiveEvent, after, before) != before);
            }
        }

        /// <summary>
        /// Raised by the PowerChanged handler on a task, by UpdatePower on the caller's thread and
        /// by the simulator timer on the timer thread.
        /// </summary>
        public event EventHandler<BatteryStatusUpdateEventArgs> BatteryUpdated
        {
            add
            {
                EventHandler<BatteryStatusUpdateEventArgs> before;
                EventHandler<BatteryStatusUpdateEventArgs> after = null;

                do
                {
                    before = this.innerBatteryUpdated;
                    after = (EventHandler<BatteryStatusUpdateEventArgs>)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerBatteryUpdated, after, before) != before);
            }
            remove
            {
                EventHandler<BatteryStatusUpdateEventArgs> before;
                EventHandler<BatteryStatusUpdateEventArgs> after = null;

                do
                {
                    before = this.innerBatteryUpdated;
                    after = (EventHandler<BatteryStatusUpdateEventArgs>)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerBatteryUpdated, after, before) != before);
            }
        }

        /// <summary>
        /// Raised by the simulator battery timer when a poll fails while the connection is still
        /// up.
        /// </summary>
        public event SensorErrorDelegate SensorError
        {
            add
            {
                SensorErrorDelegate before;
                SensorErrorDelegate after = null;

                do
                {
                    before = this.innerSensorError;
                    after = (SensorErrorDelegate)Delegate.Combine(before, value);
                } while (Interlocked.CompareExchange(ref this.innerSensorError, after, before) != before);
            }
            remove
            {
                SensorErrorDelegate before;
                SensorErrorDelegate after = null;

                do
                {
                    before = this.innerSensorError;
                    after = (SensorErrorDelegate)Delegate.Remove(before, value);
                } while (Interlocked.CompareExchange(ref this.innerSensorError, after, before) != before);
            }
        }
        /// <summary>
        /// Traffic callback registered with the client in the constructor. The subscriber runs on a
        /// thread-pool task, so the client callback returns without waiting for it.
        /// </summary>
        private void IncomingData(int length, byte[] data)
        {
            if (innerTrafficEvent != null)
            {
                Task.Run(() => this.innerTrafficEvent(length, data));
            }
        }

        /// <summary>
        /// Trace gate registered with the client. It asks the IsTraceActive subscriber only when a
        /// TraceEvent subscriber also exists; otherwise it answers false for every mask and
        /// channel.
        /// </summary>
        private bool IsTraceActive(uint traceMask, ushort channel)
        {
            if (innerIsTraceActiveEvent != null && this.innerTraceEvent != null)
            {
                return this.innerIsTraceActiveEvent(traceMask, channel);
            }

            return false;
        }

        /// <summary>
        /// Joins the tag and the number without a separator; for example, tag "X" and number 2 give
        /// "X2".
        /// </summary>
        public string GetLinkProtocol()
        {
            ProtocolVersion link_protocol = this._client.GetLinkProtocol();
            return string.Format("{0}{1}", link_protocol.VersionTypeTag, link_protocol.VersionNumberId);
        }

        /// <summary>
        /// Wires all client callbacks before any Connect call. The client name is the instrument
        /// name plus " SSI driver", so an instrument named "Gauge" gives "Gauge SSI driver".
        /// </summary>
        public Connection(Assembly assembly, DriverBase welvotroInstrument)
        {
            _assembly = assembly;
            this._welvotroInstrumentName = welvotroInstrument.Name();
            this._client = new XnpClientHandlerUser(string.Format("{0} SSI driver", this._welvotroInstrumentName), DefaultSessionTimeoutSeconds);
            this._welvotroInstrument = welvotroInstrument;
            // Subscribed before Connect, so link state changes during the connect itself reach
            // onConnectionEvent.
            this._client.ConnectionEvent += onConnectionEvent;
            this._client.SetTrafficCallback(this.IncomingData);
            this._client.SetIsTraceActiveCallback(this.IsTraceActive);
            this._client.SetTraceEventCallback(this.Trace);
            IsConnectionRestarted = false;
        }

        /// <summary>
        /// Filled by LoadInstrumentInfos during Connect; null until then.
        /// </summary>
        public string SensorDataFirmware { get; private set; }

        public string SensorDataModel { get; private set; }

        public string SensorDataName { get; private set; }

        public string SensorDataSerial { get; private set; }

        /// <summary>
        /// Set by LoadServiceInfos only when Supports reports the service date capability;
        /// otherwise it keeps its prior value.
        /// </summary>
        public TSyncTime SensorServiceDate { get; private set; }

        /// <summary>
        /// Raw actual list of the V2 capability reply; BrokenCapabilities is drawn from the
        /// detected list of the same reply.
        /// </summary>
        public CapabilityV2[] ActualCapabilities { get; private set; }

        /// <summary>
        /// Holds main capabilities followed by functional ones, as merged in LoadCapabilitiesEx.
        /// The empty initial array lets Supports run before any load.
        /// </summary>
        public CapabilityV2[] ValidCapabilities { get; private set; } = new CapabilityV2[0];

        /// <summary>
        /// Detected capabilities whose ids are named as main capabilities in a root-cause reply,
        /// minus id 7017.
        /// </summary>
        public CapabilityV2[] BrokenCapabilities { get; private set; }

        /// <summary>
        /// Root cause numbers as invariant-culture strings. They are passed to MapToException on
        /// failures, so exceptions carry the causes of the latest load; null until
        /// LoadCapabilitiesEx first completes.
        /// </summary>
        public List<string> RootCauses { get; set; }

        /// <summary>
        /// True when the link info of the latest Connect is an XnpCirronetLinkInfo; any other type
        /// gives false.
        /// </summary>
        public bool UsesCirronet { get; private set; }

        public bool IsConnected
        {
            // Both conditions must hold: a client link that is up is still reported as
            // disconnected after a cancel flag was set.
            get { return this._client.IsConnected && !_cancelConnect; }
        }

        /// <summary>
        /// Chooses the path in Connect: when true, the existing client switches to the new link
        /// instead of running a full connect. The constructor starts it at false.
        /// </summary>
        public bool IsConnectionRestarted { get; private set; }

        /// <summary>
        /// Drops events whose sender is not the own client and re-raises the rest synchronously,
        /// with this connection as sender.
        /// </summary>
        private void onConnectionEvent(object sender, XnpConnectionInfo info)
        {
            if (sender != this._client)
            {
                return;
            }

            if (innerConnectionEvent != null)
            {
                innerConnectionEvent(this, info);
            }
        }

        /// <summary>
        /// Query all devices and returns them.
        /// </summary>
        /// <returns>List of instruments currently connected</returns>
        public DeviceInfo[] GetDevices()
        {
            // Returns the Devices array taken from the supervisor's device info reply.
            GetDeviceInfo_Response response;
            _client.SupervisorHandler.GetDeviceInfo(out response);
            return response.Devices;
        }

        /// <summary>
        /// Connects to the sensor and activates XNP and Welvotro protocol.
        /// </summary>
        public void Connect(LinkInfo linkInfo, ProgressCallback callback)
        {
            // Reset first so that IsConnected can report true for the new connection.
            _cancelConnect = false;
            try
            {
                _isConnecting = true;
                UsesCirronet = linkInfo.XnpLinkInfo is XnpCirronetLinkInfo;
                _linkInfo = linkInfo;
                _pinGiven = _pukGiven = false;
                try
                {
                    // Restart path: no assemblies are loaded and nothing is reread, so instrument
                    // info, capabilities and subscriptions keep their values from the earlier
                    // connect. A failed switch is mapped and thrown, then reaches the outer catch,
                    // which disconnects.
                    if (IsConnectionRestarted)
                    {
                        XnpClientResult result = this._client.SwitchLinkTo(linkInfo.XnpLinkInfo);
                        if (XnpClientResult.Ok != result)
                        {
                            throw _welvotroInstrument.MapToException(result);
                        }
                        // Leaves through finally, which still clears _isConnecting.
                        return;
                    }
                    else
                    {
                        // The assembly of this class is loaded first, then the driver's assembly.
                        this._client.LoadAssembly(typeof(Connection).GetTypeInfo().Assembly);
                        this._client.LoadAssembly(_assembly);
                    }

                    string pin = linkInfo.Pin;
                    string puk = linkInfo.Puk;

                    // A cancel requested before the connect starts throws here, before the cancel
                    // delegate is registered.
                    callback.ThrowIfCanceled();
                    // CancelConnect is attached only while the blocking client connect runs, so a
                    // cancel in that window aborts the link setup. The later stages check
                    // ThrowIfCanceled instead.
                    callback.AddCancelDelegate(CancelConnect);

                    // The authorization callback answers 0 for any level and seed;
                    // OnPinPukCounterActive is passed as the third argument.
                    IRequestInfo requestInfo = this._client.Connect(linkInfo.XnpLinkInfo,
                        (level, seed) => 0, OnPinPukCounterActive);
                    callback.RemoveCancelDelegate(CancelConnect);

                    if (!requestInfo.IsOk)
                    {
                        if (requestInfo.ErrorInfo != null)
                        {
                            // Error code 28 becomes an AuthorizationException built from the
                            // PIN/PUK state. Any other failure, or a missing ErrorInfo, goes to
                            // MapToException.
                            if (requestInfo.ErrorInfo.ErrorCode == (TU8)28)
                            {
                                ThrowAuthorizationException(pin, puk);
                            }
                        }
                        throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses);
                    }

                    // Order matters. Capabilities are loaded before LoadServiceInfos and
                    // InitBatteryMonitor, because Supports and IsSimulator read ValidCapabilities.
                    // Events are subscribed before the battery subscription starts, so
                    // PowerChanged events already have a handler.
                    try
                    {
                        callback.ThrowIfCanceled();
                        LoadInstrumentInfos();
                        LoadCapabilitiesEx();
                        LoadServiceInfos();

                        callback.ThrowIfCanceled();
                        SubscribeEvents();
                        InitBatteryMonitor();

                        callback.ThrowIfCanceled();
                    }
                    catch (Exception)
                    {
                        // A failure after the link is up disconnects before the exception leaves;
                        // the bare throw keeps the original stack.
                        Disconnect();
                        throw;
                    }
                }
                catch (Exception)
                {
                    // Covers failures of the switch, the connect and the load steps, so a failing
                    // Connect releases the link before rethrowing.
                    Disconnect();
                    throw;
                }

            }
            finally
            {
                _isConnecting = false;
            }
        }

        // pin must contain the entered pin
        private void ThrowAuthorizationException(string pin, string puk)
        {
            // Flags come from _pinPukStatus and from whether a PIN or PUK was supplied. With pin
            // "1234" and status PinLocked, isPinLocked and providedPinWasNotValid are both true;
            // with an empty pin only isPinLocked is true. PukLocked sets the two PUK flags the
            // same way.
            throw new AuthorizationException("Accees denied",
                welvotroErrorCode: 0,
                errorReason: this._pinPukCounter,
                isPinLocked: this._pinPukStatus == PinPukStatus.PinLocked,
                providedPinWasNotValid: (string.IsNullOrEmpty(pin) == false && this._pinPukStatus == PinPukStatus.PinLocked),
                isPukLocked: (this._pinPukStatus == PinPukStatus.PukLocked),
                providedPukWasNotValid: (string.IsNullOrEmpty(puk) == false && this._pinPukStatus == PinPukStatus.PukLocked));
        }

        /// <summary>
        /// Restarts the XNP session in order to gain access to all commands.
        /// </summary>
        private void StartSession(IXnpClient xnpClient)
        {
            if (xnpClient == null)
            {
                throw new ArgumentNullException("xnpClient");
            }

            SessionInfo sessionInfo; //  GetSessionInfo is about the session on the device/sensor, not to confuse with the CS session
            // Reads the device-side session id first, since JoinSession needs it.
            IRequestInfo requestInfo = xnpClient.SupervisorHandler.GetSessionInfo(out sessionInfo);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses);
            }

            //  session timeout in seconds, select an advanced timeout of 5 minutes
            requestInfo = xnpClient.JoinSession((uint)sessionInfo.SessionId, DefaultSessionTimeoutSeconds);
            // A refused join throws, so the session is either joined with the 300-second timeout
            // or the call fails.
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses);
            }
        }

        /// <summary>
        /// Loads service related infos about the sensor.
        /// </summary>
        private void LoadServiceInfos()
        {
            // Without the capability no request is sent and SensorServiceDate keeps its previous
            // value. On a simulator, Supports is always true, so the request is sent.
            if (this.Supports(Brimeto.Core.CoreCommon.CapabilityId.MainMaintenanceServiceDate))
            {
                GetNextServiceDate_Request getNextServiceInfo = new GetNextServiceDate_Request();
                GetNextServiceDate_Response getNextServiceResponse;

                IRequestInfo requestInfo = this.SendRequestWithInfo<GetNextServiceDate_Response>(getNextServiceInfo, _client.SupervisorHandler, out getNextServiceResponse);

                if (!requestInfo.IsOk)
                {
                    throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "LoadServiceInfos failed;", RootCauses);
                }

                this.SensorServiceDate = getNextServiceResponse.NextServiceDate;
            }
        }

        /// <summary>
        /// Loads infos about the sensor.
        /// </summary>
        private void LoadInstrumentInfos()
        {
            GetInstrumentInfo_Request getInstrumentInfo = new GetInstrumentInfo_Request();
            IResponseData responseData;
            // Requested as the base IResponseData and cast afterwards. If the reply is another
            // type, the Sensor* properties stay unchanged and nothing is thrown.
            IRequestInfo requestInfo = this.SendRequestWithInfo<IResponseData>(getInstrumentInfo, _client.SupervisorHandler, out responseData);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "GetInstrumentInfo failed;", RootCauses);
            }
            GetInstrumentInfo_Response instrumentInfoResponse = responseData as GetInstrumentInfo_Response;
            if (instrumentInfoResponse != null)
            {
                this.SensorDataFirmware = instrumentInfoResponse.FirmwareVersion;

                // Model number followed by the serial padded to at least five digits: model 12 and
                // serial 345 give "1200345". Serial 123456 is not cut and gives "12123456".
                this.SensorDataSerial = string.Format("{0}{1:00000}", instrumentInfoResponse.ModelNumber.Value, instrumentInfoResponse.SerialNumber.Value);
                this.SensorDataModel = instrumentInfoResponse.ModelName;
                this.SensorDataName = instrumentInfoResponse.InstrumentName;
            }
        }

        /// <summary>
        /// Sends three requests: the V2 capabilities for the actual and detected sets, then the
        /// extended list once for main and once for functional types. ActualCapabilities is set
        /// right after the first reply, so a later failure leaves it new while ValidCapabilities
        /// keeps its old value.
        /// </summary>
        internal void LoadCapabilitiesEx()
        {
            GetCapabilitiesV2_Request getCapabilitiesInfo = new GetCapabilitiesV2_Request();
            GetCapabilitiesV2_Response getCapabilitiesResponse;

            IRequestInfo requestInfo = this.SendRequestWithInfo<GetCapabilitiesV2_Response>(getCapabilitiesInfo, _client.SupervisorHandler, out getCapabilitiesResponse);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "GetCapabilities failed;", RootCauses);
            }

            this.ActualCapabilities = getCapabilitiesResponse.ActualCapabilities;

            // Main and functional requests differ only in CapabilityType; each failure throws with
            // the "GetCapabilitiesEx failed;" text.
            GetCapabilitiesEx_Request getCapabilitiesFactoryAvail = new GetCapabilitiesEx_Request(true, CapabilityType.Main, new TArray<TU16>());
            GetCapabilitiesEx_Response getCapabilitiesResponseFactoryAvail;
            requestInfo = this.SendRequestWithInfo(getCapabilitiesFactoryAvail, _client.SupervisorHandler, out getCapabilitiesResponseFactoryAvail);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "GetCapabilitiesEx failed;", RootCauses);
            }

            GetCapabilitiesEx_Request getCapabilitiesFunctional = new GetCapabilitiesEx_Request(true, CapabilityType.Functional, new TArray<TU16>());
            GetCapabilitiesEx_Response getCapabilitiesResponseFunctional;
            requestInfo = this.SendRequestWithInfo(getCapabilitiesFunctional, _client.SupervisorHandler, out getCapabilitiesResponseFunctional);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "GetCapabilitiesEx failed;", RootCauses);
            }

            // Main entries come first, functional ones after: 4 main and 3 functional give 7
            // entries, with the functional ones at indices 4 to 6.
            this.ValidCapabilities = new CapabilityV2[getCapabilitiesResponseFactoryAvail.Caps.Length + getCapabilitiesResponseFunctional.Caps.Length];
            getCapabilitiesResponseFactoryAvail.Caps.CopyTo(this.ValidCapabilities, 0);
            getCapabilitiesResponseFunctional.Caps.CopyTo(this.ValidCapabilities, getCapabilitiesResponseFactoryAvail.Caps.Length);

            List<int> rootCauses = new List<int>();
            List<int> brokenMainCapabilities = new List<int>();

            // Only main capability id 7016 is inspected. For each of its three statuses that is
            // NotOk, one root-cause request for that status type is sent, so at most three extra
            // requests go out per matching entry.
            foreach (CapabilityV2 cap in getCapabilitiesResponseFactoryAvail.Caps.Where(c => (ushort)c.Id == 7016))
            {
                if (cap.FactoryCalibrated == CapabilityStatus.NotOk)
                {
                    LoadCapabilityRootCauses(CapabilityStatusType.FactoryCalibration, ref rootCauses, ref brokenMainCapabilities);
                }
                if (cap.Valid == CapabilityStatus.NotOk)
                {
                    LoadCapabilityRootCauses(CapabilityStatusType.Valid, ref rootCauses, ref brokenMainCapabilities);
                }

                if (cap.UserCalibrated == CapabilityStatus.NotOk)
                {
                    LoadCapabilityRootCauses(CapabilityStatusType.UserCalibration, ref rootCauses, ref brokenMainCapabilities);
                }
            }

            // Flattens all detected lists and keeps capabilities whose id was named in a
            // root-cause reply. With no NotOk status the id list is empty, so the result is an
            // empty array.
            this.BrokenCapabilities = getCapabilitiesResponse.DetectedCapabilities
                    .SelectMany(detectedCapabilityList => detectedCapabilityList.Capabilities
                        .Where(capability => brokenMainCapabilities.Contains((ushort)capability.Id)))
                .ToArray();

            // Id 7017 is dropped even when a root-cause reply names it.
            this.BrokenCapabilities = this.BrokenCapabilities.Where(cap => (ushort)cap.Id != 7017).ToArray();

            // Replaces the previous list, so later MapToException calls see only the causes from
            // this load.
            this.RootCauses = rootCauses.Select(cause => cause.ToString(CultureInfo.InvariantCulture)).ToList();
        }

        /// <summary>
        /// Appends the reply's root causes and main capability ids to the two lists, skipping
        /// values already present, so calls for different status types merge without duplicates. A
        /// null list is left untouched, and a failed request throws before either list changes.
        /// </summary>
        private void LoadCapabilityRootCauses(CapabilityStatusType statusType, ref List<int> rootCauses, ref List<int> mainCapabilities)
        {
            CapabilityRootCause_Request getCapabilityRootCauseInfo = new CapabilityRootCause_Request(statusType);
            CapabilityRootCause_Response getCapabilityRootCauseResponse;

            IRequestInfo requestInfo = this.SendRequestWithInfo<CapabilityRootCause_Response>(getCapabilityRootCauseInfo, _client.SupervisorHandler, out getCapabilityRootCauseResponse);

            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, "CapabilityRootCause failed;", RootCauses);
            }

            TU16[] rootCausesFromResponse = getCapabilityRootCauseResponse.RootCauses;
            for (int it = 0; it < rootCausesFromResponse.Length; it++)
            {
                if (rootCauses != null && !rootCauses.Contains((ushort)rootCausesFromResponse[it]))
                {
                    rootCauses.Add((ushort)rootCausesFromResponse[it]);
                }
            }

            TU16[] mainCapabilitiesFromResponse = getCapabilityRootCauseResponse.MainCapabilities;
            for (int it = 0; it < mainCapabilitiesFromResponse.Length; it++)
            {
                if (mainCapabilities != null && !mainCapabilities.Contains((ushort)mainCapabilitiesFromResponse[it]))
                {
                    mainCapabilities.Add((ushort)mainCapabilitiesFromResponse[it]);
                }
            }
        }

        /// <summary>
        /// Cancels the operation.
        /// </summary>
        /// <remarks>Call this method if a call to <see cref="Connect"/> shall be cancelled.</remarks>
        private void CancelConnect()
        {
            // Registered with the progress callback by Connect only around the client connect.
            this._client.CancelConnect();
        }

        /// <summary>
        /// <see cref="DisconnectMode.ReleaseLink"/>
        /// </summary>
        public void Disconnect()
        {
            // Uses ReleaseLink mode; Connect calls this on each failure path.
            Disconnect(DisconnectMode.ReleaseLink);
        }

        /// <summary>
        /// registers event handlers for known events
        /// </summary>
        private void SubscribeEvents()
        {
            // Removing before adding keeps a repeated Connect from registering the same handler
            // twice.
            this._client.SupervisorHandler.ServerEvent -= supervisorHandler_ServerEvent;
            this._client.SupervisorHandler.ServerEvent += supervisorHandler_ServerEvent;

            this._client.SupervisorHandler.FiEvent -= supervisorHandler_Battery_OnPowerChanged;
            this._client.SupervisorHandler.FiEvent += supervisorHandler_Battery_OnPowerChanged;

            this._client.SupervisorHandler.FiEvent -= supervisorHandler_Battery_OnPowerChanged;
            this._client.SupervisorHandler.FiEvent += supervisorHandler_Battery_OnPowerChanged;
        }

        /// <summary>
        /// unregisters event handlers for known events
        /// </summary>
        private void UnsubscribeEvents()
        {
            this._client.SupervisorHandler.ServerEvent -= supervisorHandler_ServerEvent;
            this._client.SupervisorHandler.FiEvent -= supervisorHandler_Battery_OnPowerChanged;
            this._client.SupervisorHandler.FiEvent -= supervisorHandler_Battery_OnPowerChanged;
        }

        /// <summary>
        /// Reacts to PowerChanged_Event; other FI events on the supervisor are ignored.
        /// BatteryUpdated is raised on a thread-pool task, not on the client's event thread.
        /// </summary>
        private void supervisorHandler_Battery_OnPowerChanged(object sender, FiHeader headFi, IEventData eventData)
        {
            PowerChanged_Event data = eventData as PowerChanged_Event;
            if (data != null)
            {
                Task.Run(() =>
                {
                    if (this.innerBatteryUpdated != null)
                    {
                        this.innerBatteryUpdated(this, new BatteryStatusUpdateEventArgs(data.Status));
                    }
                });
            }
        }

        /// <summary>
        /// Creates an additional <see cref="IXnpDeviceHandler"/> for the connection while reusing the existing physical connection.
        /// If you have multiple, different device types you have to join them all. There are no default devices.
        /// </summary>
        /// <param name="deviceId">see <see cref="EnabledDeviceDefinitions"/></param>
        /// <param name="deviceSerial"></param>
        /// <param name="deviceHandler">know as secondary because of code legacy</param>
        public void RegisterClient(byte deviceId, uint deviceSerial, out IXnpDeviceHandler deviceHandler)
        {
            // Delegates with useSecondaryClient set to false.
            RegisterClient(deviceId, deviceSerial, out deviceHandler, false);
        }

        /// <summary>
        /// Creates an additional <see cref="IXnpDeviceHandler"/> for the connection while reusing the existing physical connection.
        /// If you have multiple, different device types you have to join them all. There are no default devices.
        /// </summary>
        /// <param name="deviceId">see <see cref="EnabledDeviceDefinitions"/></param>
        /// <param name="deviceSerial"></param>
        /// <param name="deviceHandler">know as secondary because of code legacy</param>
        public void RegisterClient(byte deviceId, uint deviceSerial, out IXnpDeviceHandler deviceHandler, bool useSecondaryClient)
        {
            // The client creates the handler on the existing link. On failure the message names
            // the serial and the device id; serial 17 and id 3 give "Failed to register instrument
            // manager client 17 of type 3;".
            IRequestInfo requestInfo = _client.AddDevice(deviceId, deviceSerial, out deviceHandler);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, string.Format("Failed to register instrument manager client {0} of type {1};", deviceSerial, deviceId), RootCauses);
            }
        }

        public void RemoveDevice(byte deviceType, uint serialNumber)
        {
            // Removes by type and serial through the client, whereas UnregisterClient works on a
            // handler through the supervisor.
            IRequestInfo requestInfo = _client.RemoveDevice(deviceType, serialNumber);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, string.Format("Failed to unregister client {0};", serialNumber), RootCauses);
            }
        }

        /// <summary>
        /// Removes an IXnpDeviceHandler inside of an established XnpClient connection.
        /// </summary>
        /// <param name="deviceHandler">A created XnpDeviceHandler</param>
        public void UnregisterClient(IXnpDeviceHandler deviceHandler)
        {
            if (deviceHandler == null)
            {
                throw new ArgumentNullException("deviceHandler", "Device handler must not be null.");
            }

            IRequestInfo requestInfo = _client.SupervisorHandler.UnregisterClientFromDevice(deviceHandler);
            if (!requestInfo.IsOk)
            {
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, string.Format("Failed to unregister client {0};", deviceHandler.Name), RootCauses);
            }
        }

        public void SetPin(string pin)
        {
            SetPin_Request setPinRequest = new SetPin_Request(pin);
            SetPin_Response setPinResponse;

            // SendRequest throws when the request fails, so returning normally means the PIN was
            // accepted by the transport.
            this.SendRequest(setPinRequest, _client.SupervisorHandler, out setPinResponse);
        }

        public PinPukStatus GetPinPukStatus()
        {
            GetPinPukStatus_Request getPinPukStatusRequest = new GetPinPukStatus_Request();
            GetPinPukStatus_Response getPinPukStatusResponse;

            this.SendRequest(getPinPukStatusRequest, _client.SupervisorHandler, out getPinPukStatusResponse);
            // The status is read only after SendRequest returned, which happens only on success.
            return getPinPukStatusResponse.Status;
        }

        public void GetPinPuk(out string pin, out string puk)
        {
            GetPinPuk_Request getPinPukRequest = new GetPinPuk_Request();
            GetPinPuk_Response getPinPukResponse;

            this.SendRequest(getPinPukRequest, _client.SupervisorHandler, out getPinPukResponse);
            pin = getPinPukResponse.Pin;
            puk = getPinPukResponse.Puk;
        }

        private void UpdatePinLock()
        {
            // Sets supervisor state Radio and then Remote, in that order.
            _client.SupervisorHandler.SetState(StateId.Radio);
            _client.SupervisorHandler.SetState(StateId.Remote);
        }

        /// <summary>
        /// activates battery monitoring
        /// </summary>
        private void InitBatteryMonitor()
        {
            // Relies on the capabilities loaded earlier in Connect. The simulator is polled: the
            // first tick fires at once, then one every 10000 ms.
            if (IsSimulator())
            {
                timer = new Timer(timer_BatteryTick, null, 0, 10000);
                return;
            }

            // Other sensors push battery changes. This starts a subscription whose arguments match
            // the stop request in ReleaseBatteryMonitor; the resulting PowerChanged events reach
            // supervisorHandler_Battery_OnPowerChanged.
            Subscribe_Request subscribeRequest = new Subscribe_Request(SubscriptionCommand.Start, (TU8)9, (TU8)0, (TU16)0, (TU32)0);

            this.SendRequest(subscribeRequest, _client.SupervisorHandler);
        }

        /// <summary>
        /// Reads the battery status on demand and raises BatteryUpdated synchronously on the
        /// caller's thread. A failed request throws before any event is raised.
        /// </summary>
        public void UpdatePower()
        {
            BatteryStatus_Request batteryStatus = new BatteryStatus_Request();

            BatteryStatus_Response batteryStatusResponse;
            this.SendRequest(batteryStatus, _client.SupervisorHandler, out batteryStatusResponse);

            if (innerBatteryUpdated != null)
            {
                innerBatteryUpdated(this, new BatteryStatusUpdateEventArgs(batteryStatusResponse.Status));
            }
        }

        /// <summary>
        /// Undoes InitBatteryMonitor using the same simulator test: it disposes the timer, or sends
        /// the stop subscription.
        /// </summary>
        private void ReleaseBatteryMonitor()
        {
            if (IsSimulator())
            {
                if (timer == null)
                {
                    return;
                }

                timer.Dispose();
                timer = null;

                return;
            }

            // Without a live client link the stop request is not sent.
            if (!this._client.IsConnected)
            {
                return;
            }

            Subscribe_Request subscribeRequest = new Subscribe_Request(SubscriptionCommand.Stop, (TU8)9, (TU8)0, (TU16)0, (TU32)0);

            SendRequest(subscribeRequest, _client.SupervisorHandler);
        }

        /// <summary>
        /// Runs on a timer thread. The poll is skipped while IsConnected is false, including after
        /// a cancel.
        /// </summary>
        private void timer_BatteryTick(object state)
        {
            if (!IsConnected)
            {
                return;
            }

            BatteryStatus_Request batteryStatus = new BatteryStatus_Request();

            BatteryStatus_Response batteryStatusResponse;

            IRequestInfo requestInfo = SendRequestWithInfo(batteryStatus, _client.SupervisorHandler, out batteryStatusResponse);

            // If the connection is lost by the time the poll fails, it returns without reporting.
            // Otherwise the mapped error goes to SensorError and the timer is disposed, so polling
            // ends at the first failure seen while connected.
            if (!requestInfo.IsOk)
            {
                if (!IsConnected)
                {
                    return;
                }

                if (innerSensorError != null)
                    innerSensorError(this._welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses));

                timer.Dispose();
                return;
            }

            if (innerBatteryUpdated != null)
            {
                innerBatteryUpdated(this, new BatteryStatusUpdateEventArgs(batteryStatusResponse.Status));
            }
        }

        internal delegate void SensorErrorDelegate(SsiException exception);

        internal bool IsSimulator()
        {
            // ValidCapabilities is loaded by LoadCapabilitiesEx. Before that it is empty, so a
            // connect that fails earlier is not taken for a simulator.
            return this.ValidCapabilities.Any(c => (ushort)c.Id == 5031);
        }

        /// <summary>
        /// A simulator supports every capability. Otherwise an entry with the same id and Valid Ok
        /// is needed; for a non-simulator whose id 12 is NotOk, Supports on 12 is false.
        /// </summary>
        internal bool Supports(CapabilityId capability)
        {
            return IsSimulator() || this.ValidCapabilities.Any(c => (ushort)c.Id == (ushort)capability && c.Valid == CapabilityStatus.Ok);
        }
        /// <summary>
        /// Any WiFi entry wins. An empty radio list, or one without WiFi, yields Cirronet.
        /// </summary>
        public LinkTypes GetActiveRadio()
        {
            GetActiveRadio_Request getActiveRadioRequest = new GetActiveRadio_Request();
            GetActiveRadio_Response getActiveRadioResponse;

            this.SendRequest(getActiveRadioRequest, _client.SupervisorHandler, out getActiveRadioResponse);

            if (getActiveRadioResponse.Radios.Any(t => t.Type == LinkTypes.WiFi))
            {
                return LinkTypes.WiFi;
            }

            return LinkTypes.Cirronet;
        }

        public void SetActiveRadio(LinkTypes linkTyp)
        {
            // Sends nothing when the radio is already active; each call costs one GetActiveRadio
            // request.
            if (GetActiveRadio() == linkTyp)
            {
                return;
            }

            SetActiveRadio_Request setActiveRadio = new SetActiveRadio_Request(new List<LinkTypeWrap>() { new LinkTypeWrap(linkTyp) }.ToArray());

            this.SendRequest(setActiveRadio, _client.SupervisorHandler);

            // The new radio is scheduled for the close of the current connection, so the link in
            // use keeps running until then.
            ApplyAtCurrentConnectionClose();
        }

        public GetNetworkInfo_Response GetNetworkInfo()
        {
            GetNetworkInfo_Request getNetworkInfo = new GetNetworkInfo_Request();
            GetNetworkInfo_Response getNetworkInfoResponse;

            this.SendRequest(getNetworkInfo, _client.SupervisorHandler, out getNetworkInfoResponse);
            return getNetworkInfoResponse;
        }

        public GetChannelRange_Response GetChannelRange()
        {
            GetChannelRange_Request request = new GetChannelRange_Request();
            GetChannelRange_Response response;

            this.SendRequest(request, _client.SupervisorHandler, out response);
            return response;
        }

        public void GetCirronetConfiguration(out int lockoutKey, out int networkNumber)
        {
            GetCirronetNetworkConfiguration_Request getCirronet = new GetCirronetNetworkConfiguration_Request();
            GetCirronetNetworkConfiguration_Response getCirronetResponse;

            this.SendRequest(getCirronet, _client.SupervisorHandler, out getCirronetResponse);

            networkNumber = getCirronetResponse.NetworkNumber;
            lockoutKey = getCirronetResponse.LockoutKey;
        }
        /// <summary>
        /// The casts narrow the ints: networkNumber to sbyte and lockoutKey to byte. Out-of-range
        /// values wrap in an unchecked context, so lockoutKey 300 becomes 44.
        /// </summary>
        public void SetCirronetConfiguration(int lockoutKey, int networkNumber)
        {
            SetCirronetNetworkConfiguration_Request setCirronet = new SetCirronetNetworkConfiguration_Request((sbyte)networkNumber,
                (byte)lockoutKey);
            SetCirronetNetworkConfiguration_Response setCirronetResponse;

            this.SendRequest(setCirronet, _client.SupervisorHandler, out setCirronetResponse);
            // As with SetActiveRadio, the change is applied when the current connection closes.
            ApplyAtCurrentConnectionClose();
        }

        private void ApplyAtCurrentConnectionClose()
        {
            ApplyWirelessChanges_Request applyWirelessChangesRequest = new ApplyWirelessChanges_Request(
                ApplyChangesTimeframe.CurrentConnectionClose);

            SendRequest(applyWirelessChangesRequest, _client.SupervisorHandler);
        }

        private void ApplyImmediately()
        {
            // Asks the sensor to apply pending wireless changes at once rather than at connection
            // close.
            ApplyWirelessChanges_Request applyWirelessChangesRequest = new ApplyWirelessChanges_Request(
                ApplyChangesTimeframe.Immediate);

            SendRequest(applyWirelessChangesRequest, _client.SupervisorHandler);
        }

        public void SendRequest(IRequestData requestData, IXnpDeviceHandler deviceHandler)
        {
            IResponseData responseData;
            // The response is discarded; failure handling is that of the generic SendRequest.
            this.SendRequest(requestData, deviceHandler, out responseData);
        }

        /// <summary>
        /// Sends a request to the sensor.
        /// 
        /// Throws NotConnectedException, OperationTimeoutException or XnpCommandAvailability on error.
        /// <seealso cref="SendRequestWithInfo&lt;TResponseData&gt;"/>.
        /// </summary>
        public void SendRequest<TResponseData>(IRequestData requestData, IXnpDeviceHandler deviceHandler,
            out TResponseData responseData)
            where TResponseData : class, IResponseData
        {
            IRequestInfo requestInfo = SendRequestWithInfo(requestData, deviceHandler, out responseData);
            if (requestInfo.IsOk)
            {
                return;
            }

            // A lost connection is reported as NotConnectedException before any status mapping, so
            // callers see the link loss rather than the command error.
            if (!IsConnected)
            {
                throw new NotConnectedException();
            }

            throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="requestData"></param>
        /// <param name="deviceHandler"></param>
        /// <param name="responseData"></param>
        /// <returns>You have to check for ok and map to a SsiException by yourself.</returns>
        public IRequestInfo SendRequestWithInfo<TResponseData>(IRequestData requestData, IXnpDeviceHandler deviceHandler,
            out TResponseData responseData)
            where TResponseData : class, IResponseData
        {
            // Checks the handler and forwards the request; the status and the response are left to
            // the caller.
            if (deviceHandler == null)
            {
                throw new ArgumentNullException("Device handler.");
            }

            return deviceHandler.SendRequest(requestData, out responseData);
        }

        public void WaitForEvent<TEventData>(IXnpDeviceHandler deviceHandler, out TEventData eventData)
        {
            // Waits up to 20000 ms for an FI event on the handler; failure handling matches
            // SendRequest.
            IRequestInfo requestInfo = deviceHandler.WaitForFiEvent(20000, out eventData);
            if (requestInfo.IsOk)
            {
                return;
            }

            if (!IsConnected)
            {
                throw new NotConnectedException();
            }

            throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, RootCauses);
        }

        public void SendRequestAndWaitForEvent<TEventData>(IRequestData requestData, IXnpDeviceHandler deviceHandler, int timeOutMs, out TEventData eventData)
            where TEventData : class, IEventData
        {
            if (deviceHandler == null)
            {
                throw new ArgumentNullException("deviceHandler");
            }

            // Both handlers are attached before the request is sent, so an event that arrives
            // right after the request is still caught. The caller then blocks for up to timeOutMs.
            this.EventResetEvent.Reset();

            IEventData requestedEvent = null;
            bool encounteredLinkDown = false;

            // Any FI event on this handler counts. Each one overwrites requestedEvent, and its
            // type is checked only after the wait.
            XnpFiEventHandler eventHandler = delegate(object sender, FiHeader head, IEventData data)
            {
                requestedEvent = data;
                this.EventResetEvent.Set();
            };

            // Only records a link-down. It does not set EventResetEvent, so a link-down alone ends
            // the wait by timeout.
            XnpConnectionEventHandler connectionEventHandler = delegate(object sender, XnpConnectionInfo info)
            {
                if ((info.ConnectionState == XnpConnectionState.LinkDown) && (encounteredLinkDown == false))
                {
                    encounteredLinkDown = true;
                }
            };

            deviceHandler.FiEvent += eventHandler;
            this._client.ConnectionEvent += connectionEventHandler;

            IResponseData responseData;
            
            IRequestInfo requestInfo = this.SendRequestWithInfo(requestData, deviceHandler, out responseData);

            if (!requestInfo.IsOk)
            {
                // Handlers are detached on this path too, so a failed request leaves no
                // subscription behind.
                deviceHandler.FiEvent -= eventHandler;
                this._client.ConnectionEvent -= connectionEventHandler;
                throw _welvotroInstrument.MapToException(requestInfo.Status, requestInfo.ErrorInfo, this.RootCauses);
            }

            bool eventReceived = this.EventResetEvent.WaitOne(timeOutMs);

            deviceHandler.FiEvent -= eventHandler;
            this._client.ConnectionEvent -= connectionEventHandler;

            if (!eventReceived)
            {
                // Timeout causes are checked in priority order: a link-down seen during the wait,
                // then a lost connection, then a plain timeout naming the expected event type.
                if (encounteredLinkDown)
                {
                    throw new NotConnectedException("Linkdown occured within command.");
                }

                if (!this.IsConnected)
                {
                    throw new NotConnectedException();
                }

                throw new OperationTimeoutException(string.Format("Timeout while waiting for {0}.", typeof(TEventData)));
            }

            // Reached when the wait succeeded but no event was stored, which happens only when a
            // link-down was also seen.
            if (requestedEvent == null && encounteredLinkDown == true)
            {
                throw new NotConnectedException("Linkdown occured within command.");
            }

            // An event of the expected type is returned. An ErrorEvent is mapped with its own
            // request status and error info, and anything else throws SsiException with code 0.
            if (requestedEvent is TEventData)
            {
                eventData = (TEventData)requestedEvent;
            }
            else if (requestedEvent is ErrorEvent)
            {
                throw this._welvotroInstrument.MapToException(((ErrorEvent)requestedEvent).EventFiHeader.RequestStatus, ((ErrorEvent)requestedEvent).ErrorInfo, RootCauses);
            }
            else
            {
                throw new SsiException("Unexpected Event: " + requestedEvent, 0);
            }
        }

        public void Dispose()
        {
            // Disconnects only when IsConnected is true, so a cancelled connection skips the
            // disconnect. The client is disposed in every case.
            if (IsConnected)
            {
                _client.Disconnect();
            }

            _client.Dispose();
        }
    }
}
