/*
 * Wraps the supervisor side of the XNP client in request/response calls and dispatches the
 * supervisor's unsolicited events. Requests cover device and client info, registering and
 * unregistering other device handlers, state changes, access-level unlocking, sessions and PIN/PUK
 * handling, and all go through the base SendRequest. RegisterClientToDevice builds and initialises
 * a new handler from the supervisor's reply and then asks the client to open a connection to that
 * device. Incoming events enter through OnHandleDeviceEvent, which raises one of five public
 * events. SetState joins both paths: it subscribes its own HandleStateChangeEvent to
 * StateChangeEvent and blocks on the shared _stateChangeEvent until an EnteredToState event
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.SupervisorManagement;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi.DriverCommon.Core;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper.Reflection;
using Brimeto.Core.Serial;
using System.Threading;
using Brimeto.Xnp.Wrapper.Helpers;
using EventId = Brimeto.Core.Supervisor.EventId;

namespace Brimeto.Xnp.Wrapper
{
	/// <summary>
	/// XnpSupervisorDeviceHandler
	/// </summary>
	internal class SupervisorHandler : DeviceHandlerBase, IXnpSupervisorDeviceHandler, IXnpDeviceHandler
	{
		/// <summary>
		/// The overloads of SetState and GetState that take no timeout pass this value. In SetState
		/// it bounds the request, the event wait and the read-back together; in GetState it bounds
		/// only the polling while the reply is Busy.
		/// </summary>
		public const Int32 WaitForStateChangeTimeoutMs = (2 * 60 * 1000) + (30 * 1000); // 2min 30sec
		/// <summary>
		/// This constant and the next are passed to the base constructor as this handler's own
		/// address and serial number; SetSerialNumber can replace the serial later.
		/// </summary>
		private const UInt16 AddressWildCard = 0xFFFF;
		private const UInt32 SerialNumberWildCard = 0;
		private const String DefaultName = "Supervisor";
		/// <summary>
		/// Used in two places: as the actor type given to the base constructor, and as the FI
		/// interface id that OnHandleDeviceEvent requires before it treats an event as a supervisor
		/// event.
		/// </summary>
		private const Byte SupervisorInterfaceId = 255;
		/// <summary>
		/// The only capability id requested in the first phase of CheckMainOperationalSummary; the
		/// second phase leaves it out of its diagnostic lists.
		/// </summary>
		private const UInt16 FuncOperationalSummaryCapabilityId = 7016;

		/// <summary>
		/// Backing delegates for the five custom events below; the accessors swap them atomically
		/// and the On...Event methods invoke them.
		/// </summary>
		private XnpNetworkEventHandler networkEvent;
		private XnpServerEventHandler serverEvent;
		private XnpStateChangeEventHandler stateChangeEvent;
		private XnpSessionEventHandler sessionEvent;
		private XnpDeviceStateChangeEventHandler deviceStateChangeEvent;

		/// <summary>
		/// Gate shared by SetState and HandleStateChangeEvent. SetState resets it before sending
		/// SetState_Request and then blocks on it, and the handler sets it on EnteredToState. There
		/// is one instance per handler object, so every SetState call on this object uses the same
		/// gate.
		/// </summary>
		private readonly ManualResetEvent _stateChangeEvent = new ManualResetEvent(false);

		/// <summary>
		/// Initializes a new instance of the <see cref="Brimeto.Xnp.Wrapper.SupervisorHandler"/> class.
		/// </summary>
		internal SupervisorHandler(IXnpClientInternal xnpClient)
		  : base(xnpClient, SupervisorInterfaceId, AddressWildCard, SerialNumberWildCard, DefaultName) { }

		/// <summary>
		/// Retrieves the device info.
		/// </summary>
		public virtual IRequestInfo GetDeviceInfo(out GetDeviceInfo_Response responseData)
		{
			// Asks the supervisor for its registered devices; SetState prints the response's
			// Devices array after a state change.
			GetDeviceInfo_Request request_Data = new GetDeviceInfo_Request((Byte)0, (UInt16)0, (UInt32)0);
			return SendRequest<GetDeviceInfo_Response>(request_Data, out responseData);
		}
		
		/// <summary>
		/// Retrieves the client info.
		/// </summary>
		public virtual IRequestInfo GetClientInfo(out GetClientInfo_Response responseData)
		{
			GetClientInfo_Request request_Data = new GetClientInfo_Request((UInt16)0);
			return SendRequest<GetClientInfo_Response>(request_Data, out responseData);
		}
		
		/// <summary>
		/// Registers the client to device.
		/// </summary>
		public virtual IRequestInfo RegisterClientToDevice<TDeviceHandler>(Byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber, out TDeviceHandler deviceHandler)
		  where TDeviceHandler : class, IXnpDeviceHandler, new()
		{
			// deviceHandler stays null when the registration request fails. Once the request
			// succeeds, it holds the new instance even if one of the checks below then returns an
			// error.
			deviceHandler = null;
			
			RegisterClientToDevice_Request request_Data = new RegisterClientToDevice_Request(deviceActorType, deviceAddress, deviceSerialNumber);
			RegisterClientToDevice_Response response_Data;
			// This SendRequest overload takes no handle id, unlike the state and access-level
			// requests further down, which pass GetNextHandleId().
			IRequestInfo result = SendRequest<RegisterClientToDevice_Response>(request_Data, out response_Data);
			if (result.IsOk)
			{
				deviceHandler = new TDeviceHandler();
				// The new() constraint only guarantees IXnpDeviceHandler, but Initialize lives on
				// DeviceHandlerBase. A TDeviceHandler not derived from it is therefore rejected
				// with InternalError.
				if ((deviceHandler is DeviceHandlerBase) == false)
				{
					return new RequestInfo(RequestStatus.InternalError, new GenericError(0, "Invalid device handler"));
				}
				// These four null checks guard the values handed to Initialize and
				// SetupConnectionToDevice; each failure returns InternalError with code 0 and a
				// message naming the missing part.
				if (response_Data == null)
				{
					return new RequestInfo(RequestStatus.InternalError, new GenericError(0, "SupervisorHandler.RegisterClientToDevice: received RegisterClientToDevice_Response is null"));
				}
				if (response_Data.TargetDeviceAddress == null)
				{
					return new RequestInfo(RequestStatus.InternalError, new GenericError(0, "SupervisorHandler.RegisterClientToDevice: received RegisterClientToDevice_Response.TargetDeviceAddress is null"));
				}
				if (response_Data.TargetDeviceSerial == null)
				{
					return new RequestInfo(RequestStatus.InternalError, new GenericError(0, "SupervisorHandler.RegisterClientToDevice: received RegisterClientToDevice_Response.TargetDeviceSerial is null"));
				}
				if (response_Data.TargetDeviceName == null)
				{
					return new RequestInfo(RequestStatus.InternalError, new GenericError(0, "SupervisorHandler.RegisterClientToDevice: received RegisterClientToDevice_Response.TargetDeviceName is null"));
				}
				// via the connection data is set now, call the base handler initialize method to pass what we got
				(deviceHandler as DeviceHandlerBase).Initialize(_xnpClient, deviceActorType, response_Data.TargetDeviceAddress, response_Data.TargetDeviceSerial, response_Data.TargetDeviceName);
				// make sure the connection to the new device is available, so we can directly communicate with it
				result = _xnpClient.SetupConnectionToDevice(response_Data.TargetDeviceAddress);
			}
			// On the success path this is the result of SetupConnectionToDevice, not of the
			// registration request. A failed connection setup is therefore reported even though
			// the supervisor accepted the registration.
			return result;
		}

		/// <summary>
		/// Registers the client to device.
		/// </summary>
		public virtual IRequestInfo RegisterClientToDevice(Byte deviceActorType, UInt16 deviceAddress, UInt32 deviceSerialNumber, out IXnpDeviceHandler deviceHandler)
		{
			// Non-generic form for callers that need no specific handler type: it registers with
			// GenericDeviceHandler and returns it through the interface. The out value follows the
			// generic method, so it is null only when the request failed.
			GenericDeviceHandler concreteDeviceHandler;
			IRequestInfo result = RegisterClientToDevice<GenericDeviceHandler>(deviceActorType, deviceAddress, deviceSerialNumber, out concreteDeviceHandler);
			deviceHandler = (IXnpDeviceHandler)concreteDeviceHandler;
			return result;
		}
		/// <summary>
		/// Unregisters the client from device.
		/// </summary>
		public virtual IRequestInfo UnregisterClientFromDevice(IXnpDeviceHandler deviceHandler)
		{
			IRequestInfo result;
			try
			{
				// ActorType and Address identify the device to the supervisor; a null
				// deviceHandler throws here and ends up in the catch as a Failed result.
				UnregisterClientFromDevice_Request request_Data = new UnregisterClientFromDevice_Request(deviceHandler.ActorType, deviceHandler.Address);
				UnregisterClientFromDevice_Response response_Data;
				result = SendRequest<UnregisterClientFromDevice_Response>(request_Data, out response_Data);
				// Runs whatever status the unregister request returned, so the local connection is
				// dropped even if the supervisor refused. It is skipped only when SendRequest
				// throws.
				_xnpClient.RemoveConnectionToDevice(deviceHandler.Address);
			}
			catch(Exception ex)
			{
				// Any exception becomes RequestStatus.Failed with error code 1 and the exception
				// text, so the caller always receives an IRequestInfo.
				result = new RequestInfo(RequestStatus.Failed, new GenericError(1, ex.Message));
			}
			return result;
		}

        /// <summary>
        /// Change the supervisor state to the given requested state.
        /// </summary>
        public virtual IRequestInfo SetState(StateId targetState)
        {
            // Uses the 150000 ms default; pass 0 to the other overload to wait without a limit.
            return SetState(targetState, WaitForStateChangeTimeoutMs);
        }

        /// <summary>
        /// Change the supervisor state to the given requested state.
        /// </summary>
        public virtual IRequestInfo SetState(StateId wantedState, Int32 millisecondsTimeout)
        {
            // stopWatch spans the whole call, and remainingTime is recomputed from it before each
            // blocking step. For example, with millisecondsTimeout 150000 and 40000 ms already
            // spent, the next step gets 110000 ms. A non-positive remainingTime fails the call
            // only when a positive timeout was given.
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            Int32 remainingTime = millisecondsTimeout - (Int32)stopWatch.ElapsedMilliseconds;
            if (remainingTime <= 0 && millisecondsTimeout > 0)
            {
                return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                  String.Format("Failed to set state (wanted state = {0}), command timed out after {1} ms", wantedState, millisecondsTimeout)));
            }

            StateId currentState;
            // Reads the current state first. If the supervisor is already in wantedState, nothing
            // is sent and this GetState result is returned.
            IRequestInfo ret = GetState(out currentState, remainingTime);
            if (!ret.IsOk)
            {
                return ret;
            }
            if (wantedState != currentState)
            {
                // Removing before adding keeps a single subscription of HandleStateChangeEvent
                // even if an earlier call left it attached. The gate is reset before the request
                // goes out, so an old EnteredToState can't release this wait and one arriving
                // right after the request isn't lost.
                StateChangeEvent -= HandleStateChangeEvent;
                StateChangeEvent += HandleStateChangeEvent;
                _stateChangeEvent.Reset();
            } 
            else {
                return ret;
            }

            SetState_Request request_Data = new SetState_Request(wantedState, 0);
            SetState_Response response_Data;

            Stopwatch reqRespTime = new Stopwatch();
            reqRespTime.Start();

            // reqRespTime covers only this request and its response; it is printed below next to
            // the event wait time.
            ret = SendRequest<SetState_Response>(GetNextHandleId(), request_Data, out response_Data);

            reqRespTime.Stop();

            // For Boot, Off and PowerSave the method returns right after the request, without
            // waiting for a state change event or reading the state back.
            if (!ret.IsOk || wantedState == StateId.Boot || wantedState == StateId.Off || wantedState == StateId.PowerSave)
            {
                return ret;
            }

            //Wait for state change event after server response is handled
            Stopwatch stateChangeWaitTime = new Stopwatch();
            stateChangeWaitTime.Start();

            // millisecondsTimeout 0 waits for EnteredToState without limit; any other value gets
            // whatever is left of the budget.
            if (millisecondsTimeout != 0)
            {
                remainingTime = millisecondsTimeout - (Int32)stopWatch.ElapsedMilliseconds;
                if (remainingTime <= 0 && millisecondsTimeout > 0)
                {
                    return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                      String.Format("Failed to set state (wanted state = {0}, current state = {1}), command timed out after {2} ms", wantedState, currentState, millisecondsTimeout)));
                }
                // WaitOne returns false when the remaining time runs out before
                // HandleStateChangeEvent sets the gate.
                if (_stateChangeEvent.WaitOne(remainingTime) == false)
                {
                    return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                      String.Format("Failed to set state (wanted state = {0}, current state = {1}), state change event not received", wantedState, currentState)));
                }
            }
            else
            {
                if (_stateChangeEvent.WaitOne() == false)
                {
                    return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                      String.Format("Failed to set state (wanted state = {0}, current state = {1}), state change event not received", wantedState, currentState)));
                }
            }

            StateChangeEvent -= HandleStateChangeEvent;

            stateChangeWaitTime.Stop();

            // Console diagnostics only: the request and event-wait times with their sum and the
            // transition, followed by the registered devices.
            Console.WriteLine("SupervisorHandler.SetSupervisorState(): Waited {0} ms for request+response and another {1} ms untils state change event received ({2} ms totally). ({3} -> {4})", reqRespTime.ElapsedMilliseconds, stateChangeWaitTime.ElapsedMilliseconds, reqRespTime.ElapsedMilliseconds + stateChangeWaitTime.ElapsedMilliseconds, currentState, wantedState);

            GetDeviceInfo_Response info;
            // The GetDeviceInfo result only decides whether the device list is printed. ret is
            // overwritten by the GetState call below, so a failure here does not change what
            // SetState returns.
            ret = GetDeviceInfo(out info);
            if (ret.IsOk)
            {
                Console.WriteLine("   Current {0} devices are registered: ", info.Devices.Length);
                foreach (DeviceInfo d in info.Devices)
                {
                    Console.WriteLine("   {0} [{1}:{2}] @ {3}", d.Name, (byte)d.DeviceType, d.SerialNumber, d.Address);
                }
            }

            remainingTime = millisecondsTimeout - (Int32)stopWatch.ElapsedMilliseconds;
            if (remainingTime <= 0 && millisecondsTimeout > 0)
            {
                return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                  String.Format("Failed to set state (wanted state = {0}, current state = {1}), command timed out after {2} ms", wantedState, currentState, millisecondsTimeout)));
            }

            // Reads the state back with the remaining budget; the checks below compare this value
            // against wantedState.
            ret = GetState(out currentState, remainingTime);

            // When the supervisor reports Run, CheckMainOperationalSummary runs for its console
            // diagnostics; the result of SetState does not depend on it.
            if (ret.IsOk && (currentState == StateId.Run))
            {
                string errorMessage;
                CheckMainOperationalSummary(out errorMessage);
            }

            // Success requires the read-back state to equal wantedState. A different state, for
            // example Configure when Run was wanted, gives InternalError naming both.
            if (!ret.IsOk)
            {
                return ret;
            }
            if (wantedState == StateId.Boot)
            {
                if (currentState == StateId.Configure)
                {
                    //ok
                }
                else
                {
                    return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                      String.Format("Failed to set state Boot where the current state shuld be Configure, wanted state = {0}, current state = {1}", wantedState, currentState)));
                }
            }
            else if (wantedState == currentState)
            {
                //ok
            }
            else if (wantedState == StateId.Boot)
            {
                //ok
            }
            else
            {
                return new RequestInfo(RequestStatus.InternalError, new GenericError(0,
                  String.Format("Failed to set state, wanted state = {0}, current state = {1}", wantedState, currentState)));
            }
            return ret;
        }
		
		/// <summary>
		/// Retrieves the supervisor state.
		/// </summary>
		public virtual IRequestInfo GetState(out StateId stateId)
		{
            // The 150000 ms default only limits the polling while the supervisor answers Busy.
            return GetState(out stateId, WaitForStateChangeTimeoutMs);
		}

        /// <summary>
        /// Retrieves the supervisor state.
        /// </summary>
        public virtual IRequestInfo GetState(out StateId stateId, Int32 millisecondsTimeout)
        {
            GetState_Request request_Data = new GetState_Request();
            GetState_Response response_Data;

            // The raw StateId in the response is narrowed to Byte before the enum cast; on any
            // non-Ok result stateId becomes StateId.None.
            IRequestInfo result = SendRequest<GetState_Response>(GetNextHandleId(), request_Data, out response_Data);
            if (result.IsOk)
            {
                stateId = (StateId)(Byte)response_Data.StateId;
            }
            else
            {
                stateId = StateId.None;
            }

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // timer is never set, so WaitOne(1000) acts as a one-second pause between resends.
            ManualResetEvent timer = new ManualResetEvent(false);
            // Keeps polling only while the status is Busy, sending a new handle id each time. With
            // 150000 ms that is on the order of 150 resends; with 0 it continues as long as Busy
            // keeps coming back. Any other status, Ok or error, ends the loop and is returned.
            while (result.Status == RequestStatus.Busy && (millisecondsTimeout == 0 || stopWatch.ElapsedMilliseconds < millisecondsTimeout))
            {
                timer.WaitOne(1000);

                //manual resent the request
                result = SendRequest<GetState_Response>(GetNextHandleId(), request_Data, out response_Data);
                if (result.IsOk)
                {
                    stateId = (StateId)(Byte)response_Data.StateId;
                }
                else
                {
                    stateId = StateId.None;
                }
            }
            return result;
        }

        /// <summary>
		/// Retrieves the access level unlock code.
		/// </summary>
		public IRequestInfo GetUnlockAccessCode(InstrumentAccessLevel accessLevel, out UInt32 code)
		{
			// code stays 0 whenever the request fails, so callers must check the result rather
			// than the value.
			code = 0;
			GetUnlockAccessCode_Request request_Data = new GetUnlockAccessCode_Request(accessLevel);
			GetUnlockAccessCode_Response response_Data;
			IRequestInfo result = SendRequest<GetUnlockAccessCode_Response>(GetNextHandleId(), request_Data, out response_Data);
			if (result.IsOk)
			{
				code = response_Data.Code;
			}
			return result;
		}

		/// <summary>
		/// Unlocks the access level using a key.
		/// </summary>
		public virtual IRequestInfo UnlockAccessLevel(InstrumentAccessLevel accessLevel, UInt32 key)
		{
			// Pass-through: the response body is discarded and only the request status is
			// returned.
			UnlockAccessLevel_Request request_Data = new UnlockAccessLevel_Request(accessLevel, key);
			UnlockAccessLevel_Response response_Data;
			return SendRequest<UnlockAccessLevel_Response>(GetNextHandleId(), request_Data, out response_Data);
		}
		
		/// <summary>
		/// Tries to terminate a session.
		/// </summary>
		public virtual IRequestInfo TryTerminateSession(UInt32 sessionId)
		{
			TryTerminateSession_Request request_Data = new TryTerminateSession_Request(sessionId);
			TryTerminateSession_Response response_Data;
			// The response body is not inspected; the returned IRequestInfo alone reports whether
			// the termination request went through.
			return SendRequest<TryTerminateSession_Response>(request_Data, out response_Data);
		}

		/// <summary>
		/// Retrieves the session info.
		/// </summary>
		public virtual IRequestInfo GetSessionInfo(out SessionInfo sessionInfo)
		{
			GetSessionInfo_Request request_Data = new GetSessionInfo_Request();
			GetSessionInfo_Response response_Data;
			IRequestInfo result = SendRequest<GetSessionInfo_Response>(request_Data, out response_Data);
			// sessionInfo is null on any non-Ok result.
			sessionInfo = (result.IsOk == true) ? response_Data.Session : null;
			return result;
		}

		/// <summary>
		/// Retrieves the pin puk status.
		/// </summary>
		public IRequestInfo UnlockPinPuk(PinPukCallback pinPukCallback)
		{
			IRequestInfo result;
			bool tryAgain;
			// Each pass re-reads the PIN/PUK status. After a rejected code, the callback therefore
			// sees the updated TriesRemaining, and the branch follows the new status, PIN or PUK
			// locked. The loop repeats only when tryAgain is set by a rejected code.
			do
			{
				tryAgain = false;
				GetPinPukStatus_Request request_Data = new GetPinPukStatus_Request();
				GetPinPukStatus_Response response_Data;
				result = SendRequest<GetPinPukStatus_Response>(request_Data, out response_Data);
				if (result.IsOk)
				{
					PinPukStatus pinPukStatus = response_Data.Status;
					Byte triesRemaining = response_Data.TriesRemaining;
					if (pinPukStatus == PinPukStatus.PukLocked)
					{
						if (pinPukCallback != null)
						{
							String puk = pinPukCallback(pinPukStatus, triesRemaining);
							// A null or empty code from the callback ends the loop with Failed and
							// error code 28, without sending an unlock request.
							if (String.IsNullOrEmpty(puk))
							{
								result = new RequestInfo(RequestStatus.Failed, new GenericError(28, "No PUK code returned from callback, skipping unlock"));
							}
							else
							{
								UnlockWithPuk_Request unlockPuk_Request = new UnlockWithPuk_Request(puk);
								UnlockWithPuk_Response unlockPuk_Response;
								result = SendRequest<UnlockWithPuk_Response>(unlockPuk_Request, out unlockPuk_Response);
								// For the PUK, the retry condition is a non-Ok result of
								// UnlockWithPuk itself; the response body is not checked.
								if (result.IsOk == false)
								{
									tryAgain = true;
								}
							}
						}
						else
						{
							result = new RequestInfo(RequestStatus.Failed, new GenericError(28, "Could not get PUK code, callback is null"));
						}
					}
					else if (pinPukStatus == PinPukStatus.PinLocked)
					{
						if (pinPukCallback != null)
						{
							String pin = pinPukCallback(pinPukStatus, triesRemaining);
							if (String.IsNullOrEmpty(pin))
							{
								result = new RequestInfo(RequestStatus.Failed, new GenericError(28, "No PIN code returned from callback, skipping unlock"));
							}
							else
							{
								TryUnlockWithPin_Request unlockPin_Request = new TryUnlockWithPin_Request(pin);
								TryUnlockWithPin_Response unlockPin_Response;
								result = SendRequest<TryUnlockWithPin_Response>(unlockPin_Request, out unlockPin_Response);
								// For the PIN, a non-Ok send ends the loop with that result; only
								// an Ok reply with UnlockSuccessful false starts another round.
								if (result.IsOk == true && unlockPin_Response.UnlockSuccessful == false)
								{
									tryAgain = true;
								}
							}
						}
						else
						{
							result = new RequestInfo(RequestStatus.Failed, new GenericError(28, "Could not get PIN code, callback is null"));
						}
					}
					else
					{
						// Any other status is only reported to the callback, whose return value is
						// ignored; result stays the Ok status reply.
						if (pinPukCallback != null)
						{
							pinPukCallback(pinPukStatus, triesRemaining);
						}
					}
				}
			} while (tryAgain);
			// Returns the last request's result or one of the Failed results built above.
			return result;
		}
        
        /// <summary>
        /// Works in two phases. The first confirms that the main capability list holds exactly one
        /// FuncOperationalSummary entry. The second, for diagnostics only, collects every other
        /// detected capability that is NotOk or absent from the actual list. Returns true only when
        /// that single entry's Valid is Ok; otherwise errorMessage carries both lists.
        /// </summary>
        public virtual Boolean CheckMainOperationalSummary(out String errorMessage)
        {
            IRequestInfo ret = null;
            GetCapabilitiesEx_Response serverResponseData = null;
            GetCapabilitiesEx_Request getCapabilityRequest = new GetCapabilitiesEx_Request();

            // With retryCount 2, the post-decrement test passes for 2, 1 and 0 and fails at -1, so
            // GetCapabilitiesEx is tried at most three times.
            int retryCount = 2;
            Boolean retValue = false;
            errorMessage = String.Empty;

            // Never set, so WaitOne(100) is a 100 ms pause between attempts.
            ManualResetEvent delaySimulator = new ManualResetEvent(false);

            // Asks only for the main capability type, with Actual false, restricted to the single
            // summary capability id.
            getCapabilityRequest.Type = CapabilityType.Main;
            getCapabilityRequest.Actual = false;
            getCapabilityRequest.CapIds = new TU16[]
			{
				(TU16)FuncOperationalSummaryCapabilityId,
			};

            while (retValue == false && retryCount-- >= 0)
            {
                ret = SendRequest<GetCapabilitiesEx_Response>(getCapabilityRequest, out serverResponseData);

                // Check server's RequestStatus
                if (ret.Status != RequestStatus.Ok)
                {
                    errorMessage = String.Format("GetCapabilitiesEx failed, {0}", ret.Dump());
                }
                else
                {
                    // Check response if the capability is present
                    if (serverResponseData.Caps.Length < 1)
                    {
                        // Zero entries and more than one entry both count as failure and lead to
                        // another attempt; only exactly one entry sets retValue.
                        errorMessage = String.Format("The response did not contain a MainOperationalSummary capability.");
                    }
                    else if (serverResponseData.Caps.Length > 1)
                    {
                        errorMessage = String.Format("The response contains {0} MainOperationalSummary capabilities.", serverResponseData.Caps.Length);
                    }
                    else
                    {
                        retValue = true;
                    }
                }
                
                if (retValue == false)
                {
                    Console.WriteLine("CheckMainOperationalSummary() failed: " + errorMessage);
                    delaySimulator.WaitOne(100);
                }
            }

            // After the third failed attempt, false is returned with the last attempt's message in
            // errorMessage.
            if (retValue == false)
            {
                return retValue;
            }

            // Get Capabilities info
            GetCapabilitiesV2_Request request_Data = new GetCapabilitiesV2_Request();
            GetCapabilitiesV2_Response response_Data;
            // Both strings start as headers and collect one line per capability; if
            // GetCapabilitiesV2 fails, they remain bare headers.
            String InvalidCapabilityString = "   Invalid Capabilities: ";
            String NotActualCapabilityString = "   Not Actual Capabilities: ";
            ret = SendRequest<GetCapabilitiesV2_Response>(request_Data, out response_Data);
            // The status check compares the byte values of the two enum members.
            if ((byte)ret.Status == (byte)RequestStatus.Ok)
            {
                // debug message ..analyze the server response
                foreach (CapabilityListV2 caps in response_Data.DetectedCapabilities)
                {
                    // Each detected capability other than the summary one lands in at most one
                    // list. A NotOk capability goes to the invalid list; any other goes to the
                    // not-actual list when no entry in ActualCapabilities has the same Id.
                    foreach (CapabilityV2 anyCap in caps.Capabilities)
                    {
                        // report all capabilities that are not ok ...these should be actual then!
                        if (anyCap.Id != (TU16)FuncOperationalSummaryCapabilityId)
                        {
                            if (anyCap.Valid == CapabilityStatus.NotOk)
                            {
                                // Each line reads "Name:Id reported by DeviceName [Type:Serial]
                                // [NOT OK] Description: <text>", with "Unknown" and "No
                                // description" used when the helper lookups return empty strings.
                                InvalidCapabilityString += String.Format("\n      {0}:{1} reported by {2} [{3}:{4}] [NOT OK] Description: <{5}>",
                                    anyCap.Name,
                                    anyCap.Id,
                                    (String.IsNullOrEmpty(DeviceSetupHelper.GetDeviceName((Byte)anyCap.Reporter.Type)) == true) ? "Unknown" : DeviceSetupHelper.GetDeviceName((Byte)anyCap.Reporter.Type),
                                    anyCap.Reporter.Type, anyCap.Reporter.Serial,
                                    (String.IsNullOrEmpty(DeviceSetupHelper.GetCapabilityDescriptor((UInt16)anyCap.Id).Description) == true) ? "No description" : DeviceSetupHelper.GetCapabilityDescriptor((UInt16)anyCap.Id).Description);
                            }
                            else
                            {
                                Boolean active = false;
                                // Matched by Id only; the reporter of the actual capability is not
                                // compared.
                                foreach (CapabilityV2 actCap in response_Data.ActualCapabilities)
                                {
                                    if (anyCap.Id == actCap.Id)
                                    {
                                        active = true;
                                        break;
                                    }

                                }

                                if (active == false)
                                {
                                    NotActualCapabilityString += String.Format("\n      {0}:{1} reported by {2} [{3}:{4}] [NOT ACTUAL] Description: <{5}>",
                                        anyCap.Name,
                                        anyCap.Id,
                                        (String.IsNullOrEmpty(DeviceSetupHelper.GetDeviceName((Byte)anyCap.Reporter.Type)) == true) ? "Unknown" : DeviceSetupHelper.GetDeviceName((Byte)anyCap.Reporter.Type),
                                        anyCap.Reporter.Type, anyCap.Reporter.Serial,
                                        (String.IsNullOrEmpty(DeviceSetupHelper.GetCapabilityDescriptor((UInt16)anyCap.Id).Description) == true) ? "No description" : DeviceSetupHelper.GetCapabilityDescriptor((UInt16)anyCap.Id).Description);
                                }
                            }
                        }
                    }
                }
            }

            // Caps[0] is the single entry confirmed in the first phase; the collected lists go
            // into errorMessage only when it is not Ok.
            if (serverResponseData.Caps[0].Valid != CapabilityStatus.Ok)
            {
                errorMessage = "FuncOperationalSummary is not ok!";
                errorMessage += "\n";

                errorMessage += "\n" + InvalidCapabilityString;

                errorMessage += "\n" + NotActualCapabilityString;

                return false;
            }
            else
            {
                errorMessage = "FuncOperationalSummary is ok.";
            }

            return true;
        }
        
        /// <summary>Raised when the network event is triggered.</summary>
		public event XnpNetworkEventHandler NetworkEvent
		{
			// Lock-free subscribe: read the current delegate, build the combined one, and store it
			// only if the field still holds what was read. If another thread changed the field
			// meanwhile, CompareExchange returns the newer value and the loop retries from it.
			// Every accessor below follows the same pattern with Delegate.Combine or
			// Delegate.Remove.
			add
			{
				XnpNetworkEventHandler oldHandler, expectedHandler;
				XnpNetworkEventHandler newrHandler = networkEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpNetworkEventHandler)Delegate.Combine(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpNetworkEventHandler>(ref networkEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
			// Delegate.Remove yields null once the last subscriber is gone, which the On...Event
			// methods treat as having no subscribers.
			remove
			{
				XnpNetworkEventHandler oldHandler, expectedHandler;
				XnpNetworkEventHandler newrHandler = networkEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpNetworkEventHandler)Delegate.Remove(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpNetworkEventHandler>(ref networkEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
		}
		
		/// <summary>Raised when the server event is triggered.</summary>
		public event XnpServerEventHandler ServerEvent
		{
			add
			{
				XnpServerEventHandler oldHandler, expectedHandler;
				XnpServerEventHandler newrHandler = serverEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpServerEventHandler)Delegate.Combine(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpServerEventHandler>(ref serverEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
			remove
			{
				XnpServerEventHandler oldHandler, expectedHandler;
				XnpServerEventHandler newrHandler = serverEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpServerEventHandler)Delegate.Remove(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpServerEventHandler>(ref serverEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
		}
		
		/// <summary>Raised when the state change event is triggered.</summary>
		public event XnpStateChangeEventHandler StateChangeEvent
		{
			// SetState subscribes HandleStateChangeEvent through this accessor, so outside
			// subscribers share the same delegate list with it.
			add
			{
				XnpStateChangeEventHandler oldHandler, expectedHandler;
				XnpStateChangeEventHandler newrHandler = stateChangeEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpStateChangeEventHandler)Delegate.Combine(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpStateChangeEventHandler>(ref stateChangeEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
			remove
			{
				XnpStateChangeEventHandler oldHandler, expectedHandler;
				XnpStateChangeEventHandler newrHandler = stateChangeEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpStateChangeEventHandler)Delegate.Remove(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpStateChangeEventHandler>(ref stateChangeEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
		}
		
		/// <summary>Raised when the session event is triggered.</summary>
		public event XnpSessionEventHandler SessionEvent
		{
			add
			{
				XnpSessionEventHandler oldHandler, expectedHandler;
				XnpSessionEventHandler newrHandler = sessionEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpSessionEventHandler)Delegate.Combine(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpSessionEventHandler>(ref sessionEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
			remove
			{
				XnpSessionEventHandler oldHandler, expectedHandler;
				XnpSessionEventHandler newrHandler = sessionEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpSessionEventHandler)Delegate.Remove(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpSessionEventHandler>(ref sessionEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
		}
		
		/// <summary>Raised when the device state change event is triggered.</summary>
		public event XnpDeviceStateChangeEventHandler DeviceStateChangeEvent
		{
			add
			{
				XnpDeviceStateChangeEventHandler oldHandler, expectedHandler;
				XnpDeviceStateChangeEventHandler newrHandler = deviceStateChangeEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpDeviceStateChangeEventHandler)Delegate.Combine(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpDeviceStateChangeEventHandler>(ref deviceStateChangeEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}
			remove
			{
				XnpDeviceStateChangeEventHandler oldHandler, expectedHandler;
				XnpDeviceStateChangeEventHandler newrHandler = deviceStateChangeEvent;
				do
				{
					oldHandler = newrHandler;
					expectedHandler = (XnpDeviceStateChangeEventHandler)Delegate.Remove(oldHandler, value);
					newrHandler = Interlocked.CompareExchange<XnpDeviceStateChangeEventHandler>(ref deviceStateChangeEvent, expectedHandler, oldHandler);
				} while (newrHandler != oldHandler);
			}

		}
		
		/// <summary>
		/// This is a function that is overwritten in the derived classes to handle device specific events. 
		/// Make sure that you call the base handler if the event is not handled by the derived class.
		/// </summary>
		protected override void OnHandleDeviceEvent(UInt32 deviceAddress, FiHeader headFi, DeviceFuncBase funcData)
		{
			// Starts true, so anything not consumed here reaches base.OnHandleDeviceEvent. That
			// includes a supervisor event with the wrong payload type or a null Device.
			bool forwardToBase = true;
			// look only for supervisor events of this device
			if (headFi.InterfaceId == (TU8)SupervisorInterfaceId && (UInt16)Address == deviceAddress)
			{
				// The FI header's message id selects the event kind; only events from interface
				// 255 at this handler's own Address reach this switch.
				EventId receivedEventId = (EventId)(Byte)headFi.MessageId;
				switch (receivedEventId)
				{
					case EventId.Network:
						Network_Event notification = funcData as Network_Event;
						// Network and Session events also need a non-null Device; the other three
						// kinds only need the expected payload type.
						if (notification != null && notification.Device != null)
						{
							OnNetworkEvent(notification);
							forwardToBase = false;
						}
						break;
					case EventId.Server:
						Server_Event server = funcData as Server_Event;
						if (server != null)
						{
							OnServerEvent(server);
							forwardToBase = false;
						}
						break;
					case EventId.StateChange:
						StateChange_Event stateChange = funcData as StateChange_Event;
						if (stateChange != null)
						{
							// This path releases a waiting SetState, because SetState subscribes
							// HandleStateChangeEvent to StateChangeEvent.
							OnStateChangeEvent(stateChange);
							forwardToBase = false;
						}
						break;
					case EventId.Session:
						Session_Event session = funcData as Session_Event;
						if (session != null && session.Device != null)
						{
							OnSessionEvent(session);
							forwardToBase = false;
						}
						break;
					case EventId.DeviceStateChange:
						DeviceStateChange_Event deviceState = funcData as DeviceStateChange_Event;
						if (deviceState != null)
						{
							OnDeviceStateChangeEvent(deviceState);
							forwardToBase = false;
						}
						break;
					default:
						break;
				}
			}
			// events not handled here are propagated further to the base classes
			if (forwardToBase)
			{
				base.OnHandleDeviceEvent(deviceAddress, headFi, funcData);
			}
		}
		
		/// <summary>
		/// Subscribers receive this handler as sender along with the decoded event, and nothing is
		/// raised when there are none. The four methods that follow work the same way for their own
		/// events.
		/// </summary>
		protected virtual void OnNetworkEvent(Network_Event networkEvent)
		{
			if (this.networkEvent != null)
			{
				this.networkEvent(this, networkEvent);
			}
		}
		
		protected virtual void OnServerEvent(Server_Event serverEvent)
		{
			if (this.serverEvent != null)
			{
				this.serverEvent(this, serverEvent);
			}
		}
		
		protected virtual void OnStateChangeEvent(StateChange_Event stateChangeEvent)
		{
			if (this.stateChangeEvent != null)
			{
				this.stateChangeEvent(this, stateChangeEvent);
			}
		}
		
		protected virtual void OnSessionEvent(Session_Event sessionEvent)
		{
			if (this.sessionEvent != null)
			{
				this.sessionEvent(this, sessionEvent);
			}
		}
		
		protected virtual void OnDeviceStateChangeEvent(DeviceStateChange_Event deviceStateChangeEvent)
		{
			if (this.deviceStateChangeEvent != null)
			{
				this.deviceStateChangeEvent(this, deviceStateChangeEvent);
			}
		}

        /// <summary>
        /// Setting _stateChangeEvent lets the WaitOne in SetState return; the gate then stays set
        /// until the next SetState call resets it.
        /// </summary>
        protected virtual void HandleStateChangeEvent(object sender, StateChange_Event stateChangeEvent)
        {
            // only case were we get out of the SetState state wait is when the second event "entered to state" is received
            if (stateChangeEvent.Reason == StateChangeEventReason.EnteredToState)
            {
                _stateChangeEvent.Set();
            }
        }


        /// <summary>
        /// Lets owning code replace SerialNumberWildCard, which the constructor passed to the base,
        /// with an actual serial number.
        /// </summary>
        internal void SetSerialNumber(UInt32 serialNumber) {
            this.SerialNumber = serialNumber;
        }
    }
}
