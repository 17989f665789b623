/*
 * Extension helpers that turn protocol headers and request results into readable text, and that
 * find which function class a header refers to. GetDeviceFuncBase relies on GetDeviceFuncBaseType.
 * That method picks one of four registration tables from DeviceSetupHelper by message type and
 * looks the header up with a FunctionMap key. Dump on a request result goes through DumpError,
 * which uses ErrorCodeToString to name the error code according to the status.
 */
using System;
using Brimeto.Core.Error;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;
using Brimeto.Xnp.Wrapper.Reflection;
using Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper.Helpers
{
    internal static class XnpExtensions
    {
        public static string Dump(this FiHeader fiHead)
        {
            return string.Format("Status: {0}, Type: {1}, hdl: {2}, ifId: {3}, msgId: {4}, TimeOut: {5}, Off: {6}",
                                    fiHead.RequestStatus, fiHead.MessageType, fiHead.CommandHandle, fiHead.InterfaceId, fiHead.MessageId, fiHead.Timeout, fiHead.DataOffset);
        }

        /// <summary>
        /// Returns a new instance of the registered type rather than the registered object itself,
        /// so that type needs a public parameterless constructor; gives null when no type is found.
        /// </summary>
        public static DeviceFuncBase GetDeviceFuncBase(this FiHeader fiHeader)
        {
            var typeOfFuncBase = fiHeader.GetDeviceFuncBaseType();
            return typeOfFuncBase != null ? (DeviceFuncBase)Activator.CreateInstance(typeOfFuncBase) : null;
        }

        public static Type GetDeviceFuncBaseType(this FiHeader fiHeader)
        {
            if (fiHeader != null)
            {
                DeviceFuncBase baseToReturn;
                
                switch (fiHeader.MessageType)
                {
                    // Interface and message IDs are narrowed to a byte before FunctionMap.GetKey
                    // packs them with the interface in the upper 16 bits; interface 3 with message
                    // 5 gives key 0x00030005.
                    case FiMessageType.Request:
                        return DeviceSetupHelper.RequestFunctions.TryGetValue(
                            FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out baseToReturn) ? baseToReturn.GetType() : null;
                    case FiMessageType.Response:
                        return DeviceSetupHelper.ResponseFunctions.TryGetValue(
                            FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out baseToReturn) ? baseToReturn.GetType() : null;
                    case FiMessageType.DeviceEvent:
                        return DeviceSetupHelper.DeviceEventFunctions.TryGetValue(
                            FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out baseToReturn) ? baseToReturn.GetType() : null;
                    case FiMessageType.ClientEvent:
                        return DeviceSetupHelper.ClientEventFunctions.TryGetValue(
                            FunctionMap.GetKey((byte)fiHeader.InterfaceId, (byte)fiHeader.MessageId), out baseToReturn)? baseToReturn.GetType() : null;
                    // Message types outside the four tables, and a null header, give null rather
                    // than an error.
                    default:
                        return null;
                }
            }
            return null;
        }

        public static string ErrorCodeToString(this IRequestInfo requestInfo)
        {
            return ErrorCodeToString(requestInfo.Status, requestInfo.ErrorInfo);
        }

        /// <summary>
        /// The status decides which enum the byte-narrowed error code is read as, so the same code
        /// can produce different names; a code with no matching member prints as its number.
        /// </summary>
        public static string ErrorCodeToString(RequestStatus status,GenericError error)
        {
            if ((error != null))
            {
                switch (status)
                {
                    case RequestStatus.ClientSoftwareError:
                        return ((ClientSwErrorCode)(byte)error.ErrorCode).ToString();                        
                    case RequestStatus.CriticialExepctionError:
                        return ((CriticalExceptionErrorCode)(byte)error.ErrorCode).ToString();                     
                    case RequestStatus.ProtocolError:
                        return ((ProtocolErrorCode)(byte)error.ErrorCode).ToString();                      
                    case RequestStatus.RuntimeError:
                        return ((RuntimeErrorCode)(byte)error.ErrorCode).ToString();                        
                    case RequestStatus.XnpClientError:
                        return ((XnpClientResult)(byte)error.ErrorCode).ToString();
                    // Hardware error statuses have no code enum here and give an empty string, as
                    // does a null error.
                    case RequestStatus.HardwareError:
                    case RequestStatus.PermanentHardwareError:
                    default:
                        return String.Empty;                        
                }             
            }
            return string.Empty;
        }

        /// <summary>
        /// A null result gives an empty string; a successful one prints only its status, without
        /// error details.
        /// </summary>
        public static string Dump(this IRequestInfo requestInfo)
        {
            if (requestInfo == null)
            {
                return String.Empty;
            }
            if (!requestInfo.IsOk)
            {
                return DumpError(requestInfo.Status, requestInfo.ErrorInfo);
            }
            return String.Format("RequestStatus: {0}", requestInfo.Status); 
        }

        /// <summary>
        /// Can be called with a bare status and error; a null error prints "Unknown" for the raw
        /// code and the message, while the named code becomes empty.
        /// </summary>
        public static string DumpError(RequestStatus status, GenericError error)
        {
            return string.Format("RequestStatus: {0}, ErrorCode: ({1}) {2}, Message: {3}", status, error != null ? error.ErrorCode.ToString() : "Unknown", ErrorCodeToString(status,error) , error != null ? error.ErrorString.ToString() : "Unknown");
        }

    }
}
