/*
 * Exposes the native XnpClient library's exported functions to managed code as static methods.
 * Callers pass managed delegates. Each Call* wrapper turns every non-null delegate into a native
 * function pointer, passes IntPtr.Zero for each null one, and forwards to the matching extern
 * declaration, returning the native int result unchanged. A link handle comes back by ref from the
 * connect or create calls and is then passed into the setup, send, switch, activate, trace and
 * disconnect calls. Serial port names get the Win32 device-namespace prefix before reaching native
 * code, and int results can be turned into text through the XnpClientResult enum.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Brimeto.Xnp.XnpClient.Interop
{
    /// <summary>
    /// PInvoke / Interop layer between .Net managed code and XnpClient native library
    /// </summary>
    internal class XnpClientApi
    {
        // Define the name of the XnpClient DLL

        public const string LibName = "XnpClient";

        // Define the default TCP ping (in Milliseconds)

        public const int DefaultTcpClientPing = 9000;

        // XnpClient PInvoke declarations

        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpConnectLink")]
        public static extern int XnpConnectLink
        ( [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, uint timeout,
          IntPtr eventCallback, IntPtr connectCallback, ref IntPtr linkHandle, ref uint clientAddress );

        /// <summary>
        /// Same as XnpConnectLink, with one extra trailing argument for the TCP ping timeout. Both
        /// CallXnpConnectLink overloads end up here, with the shorter one supplying
        /// DefaultTcpClientPing.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpConnectLinkEx")]
        public static extern int XnpConnectLinkEx
        ( [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, [In, MarshalAs(UnmanagedType.LPStr)] string ipPort, uint timeout,
          IntPtr eventCallback, IntPtr connectCallback, ref IntPtr linkHandle, ref uint clientAddress, uint tcpPingTimeout );

        /// <summary>
        /// The COM port name is marshalled as a wide (UTF-16) string, while the TCP address and
        /// port are ANSI strings. The native side therefore expects different character widths for
        /// the two transports.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpConnectLinkCirronet")]
        public static extern int XnpConnectLinkCirronet
        ( [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName, sbyte networkNumber, byte lockoutKey, uint timeout,
          IntPtr eventCallback, IntPtr connectCallback, ref IntPtr linkHandle, ref uint clientAddress,
          uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod );

        /// <summary>
        /// Takes the handle produced by one of the connect or create calls.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpDisconnectLink")]
        public static extern int XnpDisconnectLink([In] IntPtr linkHandle);

        /// <summary>
        /// Registers a per-device event callback on an existing link. The managed wrapper rejects
        /// device address 0 before this is ever reached.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpSetupConnection")]
        public static extern int XnpSetupConnection([In] IntPtr linkHandle, uint deviceAddress, IntPtr eventCallback);

        /// <summary>
        /// Removes the per-device connection that was set up with XnpSetupConnection for the same
        /// link handle and device address.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpDeleteConnection")]
        public static extern int XnpDeleteConnection([In] IntPtr linkHandle, uint deviceAddress);

        /// <summary>
        /// SizeParamIndex 2 makes requestLength the element count used to marshal requestBuffer.
        /// SizeParamIndex 4 points the response buffer's size at the out responseLength. The caller
        /// allocates responseBuffer before the call.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpSendRequest")]
        public static extern int XnpSendRequest
        ( [In] IntPtr linkHandle, uint deviceAddress, int requestLength,
          [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] requestBuffer,
          out int responseLength, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4)] byte[] responseBuffer, int useXnpCounter);

        /// <summary>
        /// One-way counterpart of XnpSendRequest: eventLength (parameter index 2) gives the element
        /// count of eventBuffer, and no response is returned.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpSendEvent")]
        public static extern int XnpSendEvent
        ( [In] IntPtr linkHandle, uint deviceAddress, int eventLength,
          [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] eventBuffer, int useXnpCounter);

		/// <summary>
		/// Installs hooks that see raw received and sent data on a link. Either pointer may be
		/// IntPtr.Zero when the wrapper is handed a null delegate.
		/// </summary>
		[DllImport(LibName, CallingConvention = CallingConvention.Cdecl, EntryPoint="SetRawCallbacks")]
		public static extern int SetRawCallbacks(IntPtr linkHandle, IntPtr rawReceiveCallback, IntPtr rawSendCallback);

        /// <summary>
        /// Installs the trace hooks. The first callback answers whether tracing is active for a
        /// mask and channel; the second receives trace event bytes.
        /// </summary>
        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetClientTraceCallbacks")]
        public static extern int SetClientTraceCallbacks(IntPtr linkHandle, IntPtr isTraceActiveCallback, IntPtr traceEventCallback);

        // New PIvnoke declarations for XnpSharp ... With *DEFERRED* clients.

        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpCreateLinkCirronet")]
        public static extern int XnpCreateLinkCirronet
        ( [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName, sbyte networkNumber, byte lockoutKey,
          IntPtr eventCallback, IntPtr connectCallback, ref IntPtr linkHandle,
          uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod );

        /// <summary>
        /// Unlike the connect calls, the create calls take no connect timeout and return no client
        /// address. Both of those belong to XnpActivateLink, which is called later with the same
        /// handle.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpCreateLinkTcp")]
        public static extern int XnpCreateLinkTcp
        ( [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, [In, MarshalAs(UnmanagedType.LPStr)] string ipPort,
          IntPtr eventCallback, IntPtr connectCallback, ref IntPtr linkHandle, uint pingTimeout );
        
        /// <summary>
        /// Moves an existing link handle onto a TCP endpoint, taking both a connect timeout and a
        /// ping timeout.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="SwitchLinkToTcp")]
        public static extern int SwitchLinkToTcp
        ( [In] IntPtr linkHandle, [In, MarshalAs(UnmanagedType.LPStr)] string ipAddress, [In, MarshalAs(UnmanagedType.LPStr)] string ipPort,
          uint connectTimeout, uint pingTimeout );

        /// <summary>
        /// Moves an existing link handle onto a serial port. The managed wrapper prefixes
        /// comPortName exactly as the connect and create calls do.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="SwitchLinkToCirronet")]
        public static extern int SwitchLinkToCirronet
        ( [In] IntPtr linkHandle, [In, MarshalAs(UnmanagedType.LPWStr)] string comPortName, sbyte networkNumber, byte lockoutKey,
          uint connectTimeout, uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod );

        /// <summary>
        /// Brings up a link made by a create call within the given timeout and writes the assigned
        /// client address back through the ref argument.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpActivateLink")]
        public static extern int XnpActivateLink([In] IntPtr linkHandle, uint timeout, ref uint clientAddress);

        /// <summary>
        /// protocolTagSize is in/out. The caller passes the builder's capacity in, and the native
        /// side writes back the size it reports. CallXnpGetServerProtocolInfo uses that value to
        /// detect a buffer that was too small.
        /// </summary>
        [DllImport(LibName, CallingConvention=CallingConvention.Cdecl, EntryPoint="XnpGetServerProtocolInfo")]
        public static extern int XnpGetServerProtocolInfo
            ( [In] IntPtr linkHandle, [Out, MarshalAs(UnmanagedType.LPStr)] StringBuilder protocolTag,
              ref int protocolTagSize, out ushort protocolVersion);

        /// <summary>
        /// Client Callback for Link Connect/Disconnect
        /// </summary>
        /// <param name="clientAddress"></param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void  XnpConnectCallback
        (uint clientAddress);

        /// <summary>
        /// Client Callback for Received Messages
        /// </summary>
        /// <param name="deviceAddress"></param>
        /// <param name="length"></param>
        /// <param name="buffer"></param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void XnpEventCallback
        ( uint deviceAddress, int length,
          [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] buffer);

		/// <summary>
		/// Client callback for RawReceive
		/// </summary>
		/// <param name="receivedLength"></param>
		/// <param name="receivedBuffer"></param>
		/// <param name="modifiedLength"></param>
		/// <param name="modifiedBuffer"></param>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		internal delegate void XnpRawReceiveCallback
		(
			int receivedLength,
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]byte[] receivedBuffer,
			out int modifiedLength,
			out byte[] modifiedBuffer
		);

        /// <summary>
		/// Client callback for RawSend
		/// </summary>
		/// <param name="sendLength"></param>
		/// <param name="sendBuffer"></param>
		/// <param name="modifiedLength"></param>
		/// <param name="modifiedBuffer"></param>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		internal delegate void XnpRawSendCallback
		(
			int sendLength,
			[MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)]byte[] sendBuffer,
			out int modifiedLength,
			out byte[] modifiedBuffer
		);

        /// <summary>
        /// Client Callback for checking if Client Trace is Active
        /// </summary>
        /// <param name="traceMask"></param>
        /// <param name="channel"></param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate bool XnpClientIsTraceActiveCallback
        (uint traceMask, ushort channel);

        /// <summary>
        /// Client Callback for Client Trace Events
        /// </summary>
        /// <param name="traceMask"></param>
        /// <param name="channel"></param>
        /// <param name="traceEventLength"></param>
        /// <param name="traceEventBuffer"></param>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void XnpClientTraceEventCallback
        (uint traceMask, ushort channel, int traceEventLength,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] traceEventBuffer);

		// XNP PInvoke

		public static int CallXnpConnectLink
		( string ipAddress, string ipPort, uint timeout,
		  XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback,
		  ref IntPtr linkHandle, ref uint clientAddress )
		{
            // Supplies DefaultTcpClientPing (9000 milliseconds) as the ping timeout, so callers
            // that omit it get the same behaviour as the longer overload with 9000.
            return CallXnpConnectLink(ipAddress, ipPort, timeout, eventCallback, connectCallback, ref linkHandle, ref clientAddress, XnpClientApi.DefaultTcpClientPing);
		}

        public static int CallXnpConnectLink
        ( string ipAddress, string ipPort, uint timeout,
          XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback,
          ref IntPtr linkHandle, ref uint clientAddress, uint tcpPingTimeout)
        {
            // GetFunctionPointerForDelegate does not keep the delegate alive. The caller must hold
            // a reference to each delegate for as long as native code may call it, or the garbage
            // collector can reclaim it while the pointer is still in use.
            IntPtr nativeEventCallback = eventCallback == null ?
                IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(eventCallback);

            IntPtr nativeConnectCallback = connectCallback == null ?
                IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(connectCallback);

            // Always calls the Ex entry point, so the ping timeout is passed explicitly even when
            // it came from the default.
            return XnpConnectLinkEx
            (ipAddress, ipPort, timeout,
              nativeEventCallback, nativeConnectCallback, ref linkHandle, ref clientAddress, tcpPingTimeout );
        }

		public static int CallXnpConnectLinkCirronet
		( string comPortName, sbyte networkNumber, byte lockoutKey, uint timeout,
		  XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback,
		  ref IntPtr linkHandle, ref uint clientAddress, 
          uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod )
		{
			// Null callbacks become IntPtr.Zero, letting native code see that no handler is
			// installed.
			IntPtr nativeEventCallback = eventCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(eventCallback);

			IntPtr nativeConnectCallback = connectCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(connectCallback);
			// Prepends the Win32 device-namespace prefix, so "COM12" becomes "\\.\COM12", the form
			// Windows needs for port numbers above 9. Callers must pass the bare name; an
			// already-prefixed name would get the prefix twice.
			return XnpConnectLinkCirronet
			(@"\\.\" + comPortName, networkNumber, lockoutKey, timeout, 
			  nativeEventCallback, nativeConnectCallback, ref linkHandle, ref clientAddress,
                pingTimeout, carrierDetectMethod);
		}

		public static int CallXnpSetupConnection
		( IntPtr linkHandle, uint deviceAddress, XnpClientApi.XnpEventCallback eventCallback )
		{
			// Device address 0 is refused with ArgumentOutOfRangeException before any native call
			// is made, so no native state changes for that input.
			if (deviceAddress == 0)
				throw new System.ArgumentOutOfRangeException("deviceAddress", "deviceAddress value of 0 is not valid");

			// The event callback is optional here too; null is forwarded as IntPtr.Zero.
			IntPtr nativeEventCallback = eventCallback == null ? 
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(eventCallback);

			return XnpSetupConnection(linkHandle, deviceAddress, nativeEventCallback );
		}

		public static int CallSetRawCallbacks(
			IntPtr linkHandle, 
			XnpClientApi.XnpRawReceiveCallback rawReceiveCallback,
			XnpClientApi.XnpRawSendCallback rawSendCallback)
		{
			// Either raw callback may be null independently of the other. Only the non-null ones
			// are converted, and each must be kept referenced by the caller.
			IntPtr nativeRawReceiveCallback = rawReceiveCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(rawReceiveCallback);

			IntPtr nativeRawSendCallback = rawSendCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(rawSendCallback);

			return SetRawCallbacks(linkHandle, nativeRawReceiveCallback, nativeRawSendCallback);
		}

        public static int CallXnpCreateLinkCirronet
		( string comPortName, sbyte networkNumber, byte lockoutKey,
		  XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback,
		  ref IntPtr linkHandle, uint pingTimeout, XnpClientCirronetCarrierDetectMethod carrierDetectMethod)
        {
            // Same delegate-to-pointer conversion as the connect wrappers; only the native entry
            // point differs.
            IntPtr nativeEventCallback = eventCallback == null ?
               IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(eventCallback);

            IntPtr nativeConnectCallback = connectCallback == null ?
                IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(connectCallback);
            // The same "\\.\" prefix is applied as in CallXnpConnectLinkCirronet, so a bare name
            // such as "COM3" reaches native code as "\\.\COM3".
            return XnpCreateLinkCirronet
            (@"\\.\" + comPortName, networkNumber, lockoutKey,
              nativeEventCallback, nativeConnectCallback, ref linkHandle, pingTimeout, carrierDetectMethod );
        }

		public static int CallXnpCreateLinkTcp
		( string ipAddress, string ipPort,
		  XnpClientApi.XnpEventCallback eventCallback, XnpClientApi.XnpConnectCallback connectCallback,
		  ref IntPtr linkHandle, uint tcpPingTimeout )
		{
			// Converts each non-null callback to a pointer; a null callback is passed as
			// IntPtr.Zero.
			IntPtr nativeEventCallback = eventCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(eventCallback);

			IntPtr nativeConnectCallback = connectCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(connectCallback);

			// Only the handle is returned here. The client address comes later from
			// CallXnpActivateLink.
			return XnpCreateLinkTcp
			(ipAddress, ipPort, nativeEventCallback, nativeConnectCallback, ref linkHandle, tcpPingTimeout );
		}

        /// <summary>
        /// Call XnpGetServerProtocolInfo, check for returned buffer being too small, and return
        /// as a string with a separate (passed by reference) version number
        /// </summary>
        /// <param name="linkHandle"></param>
        /// <param name="protocolTag">out string, Server Protocol ID Tag as a string</param>
        /// <param name="protocolVersion"></param>
        /// <returns></returns>
        public static int CallXnpGetServerProtocolInfo(IntPtr linkHandle, out string protocolTag, out ushort protocolVersion)
        {
            // Both values are overwritten before use; bufferSize carries the builder's capacity
            // into the native call and the reported tag size back out.
            int bufferSize = default(int);
            int result = default(int);

            // Starts with room for 10 characters. Longer tags are handled by the retry below
            // rather than by a larger first allocation.
            StringBuilder protocolTagBuilder = new StringBuilder(10);

            bufferSize = protocolTagBuilder.Capacity;
            result = XnpGetServerProtocolInfo(linkHandle, protocolTagBuilder, ref bufferSize, out protocolVersion);

            // On any nonzero native result the tag is set to an empty string and the version to 0,
            // so both out values are always assigned when the method returns.
            if (result != 0)
            {
                protocolTag = String.Empty;
                protocolVersion = 0;
                return result;
            }

            // A reported size at or above the capacity is treated as a truncated tag. For example,
            // a 24-character tag reported against capacity 10 gives 24 >= 10, so bufferSize
            // becomes 25, the builder grows to at least 25, and the native call is made again. The
            // second call's result and version replace the first.
            if (bufferSize >= protocolTagBuilder.Capacity)
            {
                // The extra slot leaves room for the string terminator on top of the reported
                // length.
                bufferSize += 1;
                protocolTagBuilder.EnsureCapacity(bufferSize);
                result = XnpGetServerProtocolInfo(linkHandle, protocolTagBuilder, ref bufferSize, out protocolVersion);
            }

            // Sets the tag to exactly the last reported size. This trims anything beyond it, and
            // if the size exceeds the text the builder pads with '\0' characters.
            protocolTagBuilder.Length = bufferSize;
            protocolTag = protocolTagBuilder.ToString();
            return result;
        }

        /// <summary>
        /// Either trace callback may be null. Non-null ones are converted to pointers and must stay
        /// referenced by the caller while tracing can fire.
        /// </summary>
        public static int CallSetClientTraceCallbacks(
			IntPtr linkHandle, 
			XnpClientApi.XnpClientIsTraceActiveCallback isTraceActiveCallback,
            XnpClientApi.XnpClientTraceEventCallback traceEventCallback)
            {
			IntPtr nativeIsTraceActiveCallback = isTraceActiveCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(isTraceActiveCallback);

			IntPtr nativeTraceEventCallback = traceEventCallback == null ?
				IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(traceEventCallback);

            return SetClientTraceCallbacks(linkHandle, nativeIsTraceActiveCallback, nativeTraceEventCallback);
            }

        /// <summary>
        /// Forwards directly to the native call; no argument checks are made here, unlike
        /// CallXnpSetupConnection.
        /// </summary>
        public static int CallXnpDeleteConnection(IntPtr linkHandle, uint deviceAddress)
            {
            return XnpDeleteConnection(linkHandle, deviceAddress);    
            }

        /// <summary>
        /// Passes the buffers straight through. requestLength and the response buffer's size govern
        /// marshalling, as set out on the extern declaration.
        /// </summary>
        public static int CallXnpSendRequest
			( IntPtr linkHandle, uint deviceAddress, int requestLength, byte[] requestBuffer,
			  out int responseLength, byte[] responseBuffer, int useXnpCounter )
        {
            return XnpSendRequest(linkHandle, deviceAddress, requestLength, requestBuffer, out responseLength, responseBuffer, useXnpCounter);
            }

        /// <summary>
        /// Forwards directly to the native call; eventLength sets how many bytes of eventBuffer are
        /// marshalled.
        /// </summary>
        public static int CallXnpSendEvent
			( IntPtr linkHandle, uint deviceAddress, int eventLength, byte[] eventBuffer, int useXnpCounter)
        {
            return XnpSendEvent(linkHandle, deviceAddress, eventLength, eventBuffer, useXnpCounter);
            }

        /// <summary>
        /// Passes through unchanged; TCP address and port need no prefixing.
        /// </summary>
        public static int CallSwitchLinkToTcp
        (IntPtr linkHandle, string ipAddress, string ipPort,
         uint connectTimeout, uint pingTimeout)
        {
            return SwitchLinkToTcp(linkHandle, ipAddress, ipPort, connectTimeout, pingTimeout);
        }

        public static int CallSwitchLinkToCirronet
		(	IntPtr linkHandle, 
			string comPortName, sbyte networkNumber, byte lockoutKey, 
			uint connectTimeout, uint pingTimeout, 
			XnpClientCirronetCarrierDetectMethod carrierDetectMethod )
        {
			// Same device-namespace prefix as the other serial-port wrappers, so a bare name is
			// expected.
			string newComPortName = @"\\.\" + comPortName;
            return SwitchLinkToCirronet(linkHandle, newComPortName, networkNumber, lockoutKey,
                                        connectTimeout, pingTimeout, carrierDetectMethod);
        }

        /// <summary>
        /// clientAddress is written by native code through the ref argument.
        /// </summary>
        public static int CallXnpActivateLink(IntPtr linkHandle, uint timeout, ref uint clientAddress)
            {
            return XnpActivateLink(linkHandle, timeout, ref clientAddress);
        }
            
        /// <summary>
        /// Passes the handle straight to native code.
        /// </summary>
        public static int CallXnpDisconnectLink(IntPtr linkHandle)
            {
           	return XnpDisconnectLink(linkHandle);    
	    }

        /// <summary>
        /// Returns protected string that displays text for the result integer
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static string ParseXnpClientResult(int result)
        {
            // Casts any int, including values with no enum member, and formats it through the enum
            // overload.
            return ParseXnpClientResult((XnpClientResult)result);
        }

        /// <summary>
        /// Returns protected string that displays text for the result enum
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static string ParseXnpClientResult(XnpClientResult result)
        {
            // Stays "Unknown error" unless some defined member equals result, so an undefined
            // value such as 999 produces "XnpClientResult: Unknown error (999)".
            string resultString = "Unknown error";
            var values = Enum.GetValues(typeof(XnpClientResult));
            if (values != null)
            {
                if (values.Length > 0)
                {
                    // Scans every defined value without stopping early, so if several names share
                    // one value, the name reached last in the scan is used.
                    foreach (var val in values)
                    {
                        if ((XnpClientResult)val == result)
                        {
                            resultString = $"{(XnpClientResult)val}";
                        }
                    }
                }
            }
            // The parenthesised part is the enum's own formatting: the member name for defined
            // values, the number for undefined ones.
            return $"XnpClientResult: {resultString} ({result})";
        }
    }

}
