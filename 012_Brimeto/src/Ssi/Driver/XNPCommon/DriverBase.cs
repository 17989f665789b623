/*
 * Turns instrument failure reports into SsiException-family exceptions and declares the listing
 * members that concrete drivers must supply. The public MapToException overloads put a caller
 * message in front of the GenericError text and pass it to the virtual InternalMapToException.
 * That method switches on RequestStatus and hands the protocol, runtime, critical, client-software
 * and capability cases to static helpers, which build the text and keep the numeric code. A
 * separate overload maps XnpClientResult values to ConnectionException and uses no GenericError.
 * Every mapper returns its exception rather than throwing it, and InternalMapToException returns
 * null for an unlisted status.
 */
using System;
using System.Collections.Generic;
using Brimeto.Core.Error;
using Brimeto.Core.XnpProtocol;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Ssi.Driver.XNPCommon
{
    /// <summary>
    /// Derives from the Windows driver base of the same simple name, which is why the base type is
    /// written fully qualified.
    /// </summary>
    internal abstract class DriverBase : Brimeto.Ssi.DriverCommon.Core.Windows.DriverBase
    {
        /// <summary>
        /// Concrete drivers report which connection parameter types apply to each connection type,
        /// along with the connection types, disconnect modes and name below.
        /// </summary>
        public abstract IEnumerable<ConnectionParameterType> ListAllConnectionParameterTypes(ConnectionType connectionType);

        public abstract IEnumerable<ConnectionType> ListAllConnectionTypes();

        public abstract IEnumerable<DisconnectMode> ListAllDisconnectModes();

        public abstract string Name();

        /// <inheritdoc />
        protected DriverBase(IApplicationLicense license) : base(license) { }

        /// <summary>
        /// Converts given instrument error code (e.g. GenericError from XNP) and message to
        /// appropriate SsiException which can be shown to users.
        /// </summary>
        public SsiException MapToException(RequestStatus status, GenericError genericError, string message, List<string> rootCauses)
        {
            // A null GenericError becomes an empty one so the formatting and code casts below can
            // run. A non-null one is the caller's own object, and its ErrorString is overwritten
            // in place.
            genericError = genericError ?? new GenericError();
            // Wraps the instrument text in parentheses after the caller message. For example,
            // message "Read config" and ErrorString "timeout" give "Read config(timeout) ",
            // trailing space included.
            genericError.ErrorString = String.Format("{0}({1}) ", message, genericError.ErrorString);
            return InternalMapToException(status, genericError, rootCauses);
        }

        /// <summary>
        /// Converts given instrument error code (e.g. GenericError from XNP) and message to
        /// appropriate SsiException which can be shown to users.
        /// </summary>
        public SsiException MapToException(RequestStatus status, GenericError genericError, List<string> rootCauses)
        {
            // With an empty message the text becomes just the original in parentheses, e.g.
            // "(timeout) ".
            return MapToException(status, genericError, "", rootCauses);
        }

        /// <summary>
        /// Converts given instrument error code (e.g. GenericError from XNP) and message to
        /// appropriate SsiException which can be shown to users.
        /// </summary>
        protected virtual SsiException InternalMapToException(RequestStatus status, GenericError genericError, List<string> rootCauses)
        {
            // Repeats the null guard because an override or a subclass can reach this method
            // without going through MapToException.
            genericError = genericError ?? new GenericError();
            var message = genericError.ErrorString;
            // The inline cases put a fixed prefix before the message. Only the Ok case also keeps
            // the numeric code, while the delegated cases keep it inside their helpers.
            switch (status)
            {
                case RequestStatus.Ok:
                    // A success status reaching the mapper is reported as unexpected rather than
                    // ignored, and the code is kept for diagnosis.
                    return new SsiException("Unexpected Exception, RequestStatus = OK " + message, (int)genericError.ErrorCode);

                case RequestStatus.Failed:
                    return new SsiException("Operation failed " + message);

                case RequestStatus.Busy:
                    // Busy drops both the message and the code, so the caller sees only the
                    // exception type.
                    return new SensorBusyException();

                case RequestStatus.Aborted:
                    // Unlike the neighbouring cases, this prefix has no space before the appended
                    // message.
                    return new OperationCanceledException("Operation has been canceled" + message);

                case RequestStatus.Timeout:
                    return new OperationTimeoutException("Operation timed out " + message);

                case RequestStatus.ProtocolError:
                    return GetProtocolError(genericError);

                case RequestStatus.RuntimeError:
                    return GetRuntimeError(genericError);

                case RequestStatus.PermanentHardwareError:
                    return new SsiException("Permanent Hardware Error " + message);

                case RequestStatus.CriticialExepctionError:
                    return GetCriticialException(genericError);

                case RequestStatus.ClientSoftwareError:
                    return GetClientSoftwareError(genericError);

                case RequestStatus.CapabilityError:
                    return GetCapabilityError(genericError, rootCauses);

                case RequestStatus.LinkDown:
                    return new SsiException("Link Down " + message);

                case RequestStatus.XnpClientError:
                    return new SsiException("Error in XNP-Client " + message);

                // Any status not listed yields null, so callers must be prepared for a null
                // result.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Chooses a specific exception type and text for each known protocol error code. Anything
        /// unrecognised falls back to a generic protocol error.
        /// </summary>
        private static SsiException GetProtocolError(GenericError genericError)
        {
            var message = genericError.ErrorString;
            // The code is cast to byte before the enum cast, so in the default unchecked context
            // only its low eight bits select the case. The exceptions below still receive the
            // full, untruncated code.
            var errorCode = (ProtocolErrorCode)(byte)genericError.ErrorCode;
            switch (errorCode)
            {
                case ProtocolErrorCode.Timeout:
                    return new OperationTimeoutException("Operation timed out." + message);

                case ProtocolErrorCode.FunctionNotSupported:
                    return new OperationNotSupportedException("Requested operation is not supported." + message);

                case ProtocolErrorCode.UnknownFunction:
                    return new OperationNotSupportedException("Requested operation is not compatible with the current firmware." + message);

                case ProtocolErrorCode.SessionAlreadyCreated:
                    // The instrument message is not appended here, unlike most other cases.
                    return new InstrumentInUseException("Instrument already in use.");

                case ProtocolErrorCode.InvalidPukCode:
                    // The two PIN/PUK cases differ only in the boolean flags passed to
                    // AuthorizationException. Their meaning is defined by that constructor.
                    return new AuthorizationException("Access denied", 0, 0, false, false, true, true);

                case ProtocolErrorCode.InstrumentPinPukLocked:
                    return new AuthorizationException("Access denied", 0, 0, true, false, true, false);

                case ProtocolErrorCode.Failed:
                    // Maps to ConnectionException rather than a plain SsiException, so callers
                    // catching connection failures also see this case.
                    return new ConnectionException("Failed to communicate." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.Checksum:
                    return new SsiException("Checksum error in received data." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.AccessDenied:
                    // Access-level refusals are reported as unsupported operations, not as
                    // authorization errors.
                    return new OperationNotSupportedException("Client has not the correct access-level for this request." + message);

                case ProtocolErrorCode.UnknownInterface:
                    return new SsiException("Interface not implemented in device" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.ParameterNotSupported:
                    return new SsiException("A parameter is not supported in this instrument type/configuration" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.ParameterOutOfRange:
                    return new SsiException("A parameter is out of range" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.InvalidParameterCombination:
                    return new SsiException("A combination of parameters is not valid" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.UnknownMessageType:
                    return new SsiException("Message type not implemented in device" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.InvalidDataOffset:
                    return new SsiException("Specified offset is not of valid size" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.StateNotSupported:
                    return new SsiException("Specified state is not suported by the state machine" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.IllegalStateChange:
                    return new SsiException("Change from the current state to the pecified state not allowed" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.UpdatingInstrumentLocked:
                    return new SsiException(" While the instrument is in update state other clients are limited in their allowed actions. The client who sent the request to enter state update owns the instrument until state is changed or client disconnects." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.SessionDoesNotExist:
                    return new SsiException("Trying to resume or join a session that is not currently active." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.InstrumentAccessLocked:
                    return new SsiException("Request requires valid unlock first." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.InvalidUnlockKey:
                    return new SsiException("Key does not match access level." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.LowestAllowedFwVersionFailure:
                    return new SsiException("Operating on LowestAllowedFwVersion generated a error" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.LowestAllowedFwVersionTagIsEmpty:
                    return new SsiException("Operation is trying to set a value with an empty Tag" + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.LowestAllowedFwVersionLowerThanCurrent:
                    return new SsiException("The LowestAllowedFwVersion value can not be set to a lower value than the current value." + message, (int)genericError.ErrorCode);

                case ProtocolErrorCode.LowestAllowedFwVersionTagNotAllowed:
                    return new SsiException("Operation is trying to set a value with invalid Tag" + message, (int)genericError.ErrorCode);
            }
            // Reached for any code not matched above, with the full original code attached.
            return new SsiException("Protocol error " + message, (int)genericError.ErrorCode);
        }

        /// <summary>
        /// Maps failures of the local client library itself. No instrument message or code exists
        /// at this point, so every result becomes a ConnectionException with fixed text. Any value
        /// not listed, including a success value, falls to the default text.
        /// </summary>
        internal SsiException MapToException(XnpClientResult result)
        {
            switch (result)
            {
                case XnpClientResult.NotConnected:
                    return new ConnectionException("Not Connected");

                case XnpClientResult.Error:
                    return new ConnectionException("Error");

                case XnpClientResult.InvalidPointer:
                    return new ConnectionException("Invalid Pointer");

                case XnpClientResult.InvalidLink:
                    return new ConnectionException("Invalid Link");

                case XnpClientResult.InvalidParameter:
                    return new ConnectionException("Invalid parameter");

                case XnpClientResult.Exception:
                    return new ConnectionException("Exception");

                case XnpClientResult.WrongAddress:
                    return new ConnectionException("Wrong Address");

                case XnpClientResult.AllocationError:
                    return new ConnectionException("Allocation Error");

                default:
                    return new ConnectionException("Xnp Client Error ");
            }
        }

        /// <summary>
        /// This helper and the two that follow share one pattern: a fixed prefix, the GenericError
        /// text, and the numeric code.
        /// </summary>
        private static SsiException GetClientSoftwareError(GenericError genericError)
        {
            var message = genericError.ErrorString;
            return new SsiException("Client software error " + message, (int)genericError.ErrorCode);
        }

        private static SsiException GetRuntimeError(GenericError genericError)
        {
            var message = genericError.ErrorString;
            return new SsiException("Runtime error " + message, (int)genericError.ErrorCode);
        }

        private static SsiException GetCriticialException(GenericError genericError)
        {
            var message = genericError.ErrorString;
            return new SsiException("Critical exception " + message, (int)genericError.ErrorCode);
        }

        /// <summary>
        /// Capability errors can carry a list of root causes, which are appended to the message so
        /// they reach the user.
        /// </summary>
        private static SsiException GetCapabilityError(GenericError genericError, List<string> rootCauses)
        {
            var message = genericError.ErrorString;
            // A null or empty list leaves the message unchanged.
            if (rootCauses != null && rootCauses.Count > 0)
            {
                // No separator is added before this text. For example, "Read(x) " with causes "a"
                // and "b" becomes "Capability Error Read(x) RootCauses: a, b".
                message += "RootCauses: ";
                message += String.Join(", ", rootCauses.ToArray());
            }
            return new SsiException("Capability Error " + message, (int)genericError.ErrorCode);
        }
    }
}
