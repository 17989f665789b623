/*
 * Records an XNP client's traffic and native trace output to files, and forwards both to optional
 * user callbacks. InitClientTrace opens a text trace file if one is configured or a
 * "wrapper.trace" marker file exists, then installs two native callbacks on a link handle. The
 * native library then asks IsTraceEventEnabled whether to emit and hands events to
 * HandleTraceEvent, which writes string events as text and forwards events to the user's
 * callbacks. Separately, the Handle*Send/Receive methods wrap each message in a traffic record,
 * and LogToTrafficTraceLog appends it as a timestamped binary event to the traffic trace file
 * opened by InitClientTrafficTrace.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Xnp.XnpClient.Interop;

namespace Brimeto.Xnp.Wrapper
{
    internal class XnpClientTraceHandler
    {
        // The XNP Client handle.
        private readonly IXnpClientBase xnpClient;

        // The link handle on which the trace callbacks are installed.
        private IntPtr traceLinkHandle;

        // Additional Client traffic callback function
        private XnpTrafficCallback trafficCallback;

        // The client traffic trace file writer.
        private BinaryWriter trafficTraceWriter;

        // The client trace file writer.
        private StreamWriter traceWriter;

        /// <summary>
        /// User-supplied trace callbacks; forwarding happens only when both are set.
        /// </summary>
        private XnpClientApi.XnpClientIsTraceActiveCallback isTraceActiveCallback;
        private XnpClientApi.XnpClientTraceEventCallback traceEventCallback;
        /// <summary>
        /// Delegates whose function pointers are handed to native code; holding them in fields
        /// keeps them reachable so the garbage collector cannot collect them while the native side
        /// may still call the pointers.
        /// </summary>
        private readonly XnpClientApi.XnpClientIsTraceActiveCallback isTraceActiveNativeCallback;
        private readonly XnpClientApi.XnpClientTraceEventCallback traceEventNativeCallback;


        /// <summary>
        /// Append flags are read only when a file is opened, so changing them affects the next Init
        /// call, not an open writer.
        /// </summary>
        private bool appendClientTrafficTrace;
        private bool appendClientTrace;
        /// <summary>
        /// An empty path means no explicit file is configured; the Init methods then fall back to
        /// the "wrapper.trace" marker check.
        /// </summary>
        private string clientTrafficTraceFile = string.Empty;
        private string clientTraceFile = string.Empty;



        /// <summary>
        /// Changing the path while traffic tracing is on closes the current writer; the new file is
        /// opened only by the next InitClientTrafficTrace call.
        /// </summary>
        public string ClientTrafficTraceFile
        {
            get
            {
                return this.clientTrafficTraceFile;
            }
            set
            {
                if (IsClientTrafficTraceEnabled() && this.clientTrafficTraceFile != value)
                {
                    DisableClientTrafficTrace();
                }
                this.clientTrafficTraceFile = value;
            }
        }

        public bool AppendClientTrafficTrace
        {
            get
            {
                return this.appendClientTrafficTrace;
            }
            set
            {
                this.appendClientTrafficTrace = value;
            }
        }

        /// <summary>
        /// Changing the path while client tracing is active closes the writer and detaches the
        /// native callbacks; InitClientTrace must run again to resume.
        /// </summary>
        public string ClientTraceFile
        {
            get
            {
                return this.clientTraceFile;
            }
            set
            {
                if (IsClientTraceEnabled() && this.clientTraceFile != value)
                {
                    DisableClientTrace();
                }
                this.clientTraceFile = value;
            }
        }

        public bool AppendClientTrace
        {
            get
            {
                return this.appendClientTrace;
            }
            set
            {
                this.appendClientTrace = value;
            }
        }



        /// <summary>
        /// Native delegates are created once here so the same pointers are reused across every
        /// SetClientTraceCallbacks call.
        /// </summary>
        public XnpClientTraceHandler(IXnpClientBase xnpClient)
        {
            this.isTraceActiveNativeCallback = new XnpClientApi.XnpClientIsTraceActiveCallback(this.IsTraceEventEnabled);
            this.traceEventNativeCallback = new XnpClientApi.XnpClientTraceEventCallback(this.HandleTraceEvent);
            this.xnpClient = xnpClient;
            this.traceLinkHandle = IntPtr.Zero;
        }


        /// <summary>
        /// Always starts by tearing down any previous trace, so calling this again with a new link
        /// moves tracing to that link.
        /// </summary>
        public void InitClientTrace(IntPtr linkHandle)
        {
            DisableClientTrace();
            // If no path is set but a "wrapper.trace" marker exists in the working directory, a
            // per-client default file named after the client is used in append mode.
            if (string.IsNullOrEmpty(this.clientTraceFile) && File.Exists("wrapper.trace"))
            {
                this.AppendClientTrace = true;
                this.ClientTraceFile = string.Format("XnpClientTrace_{0}.txt", this.xnpClient.Name);
            }
            // With no file and without both user callbacks there is nothing to feed, so the native
            // callbacks are not installed at all.
            if (string.IsNullOrEmpty(this.clientTraceFile) && (this.traceEventCallback == null || this.isTraceActiveCallback == null))
            {
                return;
            }
            try
            {
                if (!string.IsNullOrEmpty(this.clientTraceFile))
                {
                    this.traceWriter = new StreamWriter(new FileStream(this.clientTraceFile, this.AppendClientTrace ? FileMode.Append : FileMode.Create), Encoding.UTF8);
                }
                // The failure is logged into the already-open trace file before rethrowing, so the
                // outer catch can still close the writer afterwards.
                try
                {
                    this.SetClientTraceCallbacks(linkHandle);
                }
                catch (Exception ex)
                {
                    this.LogToTraceFile("XnpClientTraceHandler: SetClientTraceCallbacks failed, " + ex.Message);
                    throw;
                }
                this.LogToTraceFile("XnpClientTraceHandler: Client trace enabled.");
            }
            catch (Exception ex2)
            {
                // Any failure, including opening the file, leaves tracing fully disabled and is
                // reported only on the console, never to the caller.
                this.DisableClientTrace();
                Console.WriteLine("XnpClientTraceHandler: InitClientTrace failed, " + ex2.Message);
            }
        }

        /// <summary>
        /// A failure to detach the native callbacks is logged but not rethrown, so the writer is
        /// still closed.
        /// </summary>
        public void DisableClientTrace()
        {
            try
            {
                this.ClearClientTraceCallbacks();
            }
            catch (Exception ex)
            {
                this.LogToTraceFile("XnpClientTraceHandler: ClearClientTraceCallbacks failed, " + ex.Message);
            }
            if (this.traceWriter != null)
            {
                // The closing message is written before Dispose because LogToTraceFile needs the
                // writer.
                this.LogToTraceFile("XnpClientTraceHandler: Client trace disabled.");
                this.traceWriter.Dispose();
                this.traceWriter = null;
            }
        }

        /// <summary>
        /// Unlike InitClientTrace, this does not reopen an already open writer; the early return
        /// keeps the current file.
        /// </summary>
        public void InitClientTrafficTrace()
        {
            if (string.IsNullOrEmpty(this.clientTrafficTraceFile))
            {
                // No path and no marker file means traffic tracing stays off and any open writer
                // is closed.
                if (!File.Exists("wrapper.trace"))
                {
                    DisableClientTrafficTrace();
                    return;
                }
                this.AppendClientTrafficTrace = true;
                this.ClientTrafficTraceFile = string.Format("XnpClientTraffic_{0}.trace", this.xnpClient.Name);
            }
            if (IsClientTrafficTraceEnabled())
            {
                return;
            }
            try
            {
                // FileMode.Append keeps earlier records in the file; FileMode.Create truncates it.
                this.trafficTraceWriter = new BinaryWriter(new FileStream(this.clientTrafficTraceFile, this.AppendClientTrafficTrace ? FileMode.Append : FileMode.Create, System.IO.FileAccess.Write));
            }
            catch (Exception ex)
            {
                DisableClientTrafficTrace();
                Console.WriteLine("XnpClientTraceHandler: InitClientTrafficTrace failed, " + ex.Message);
            }
        }

        public void DisableClientTrafficTrace()
        {
            if (this.trafficTraceWriter != null)
            {
                this.trafficTraceWriter.Dispose();
                this.trafficTraceWriter = null;
            }
        }

        /// <summary>
        /// The callback receives the raw buffer of every sent and received message, whether or not
        /// a traffic file is open.
        /// </summary>
        public void SetTrafficCallback(XnpTrafficCallback xnpTrafficCallback)
        {
            this.trafficCallback = xnpTrafficCallback;
        }

        /// <summary>
        /// Setting these after InitClientTrace affects forwarding at once, but if no trace file was
        /// configured, InitClientTrace must run afterwards so the native callbacks get installed.
        /// </summary>
        public void SetIsTraceActiveCallback(XnpClientApi.XnpClientIsTraceActiveCallback xnpClientIsTraceActiveCallback)
        {
            this.isTraceActiveCallback = xnpClientIsTraceActiveCallback;
        }

        public void SetTraceEventCallback(XnpClientApi.XnpClientTraceEventCallback xnpClientTraceEventCallback)
        {
            this.traceEventCallback = xnpClientTraceEventCallback;
        }

        /// <summary>
        /// Client-to-device direction: the record is a TrafficLogClient built from the decoded
        /// request object rather than from requestBuffer.
        /// </summary>
        public void HandleRequestSend(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase request, int requestBufferLength, byte[] requestBuffer)
        {
            TrafficLogClient trafficLogClient;
            if (this.trafficCallback != null)
            {
                this.trafficCallback(requestBufferLength, requestBuffer);
            }
            if (!IsClientTrafficTraceEnabled())
            {
                return;
            }
            // The device address is truncated to 16 bits for Address, while the name keeps the
            // full value; for example, 65541 yields Address 5 and the name "Device [?:65541]".
            DeviceInfo deviceInfo = new DeviceInfo
            {
                Address = (TU16)((ushort)deviceAddress),
                Name = (TStringA)("Device [?:" + deviceAddress + "]")
            };
            ClientInfo clientInfo = new ClientInfo
            {
                Address = (TU16)this.xnpClient.Address,
                Name = (TStringA)this.xnpClient.Name
            };
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    // Disposing the writer also closes the memory stream, but MemoryStream.ToArray
                    // still returns its contents after closing.
                    request.ToBinaryStream(binaryWriter);
                }
                trafficLogClient = new TrafficLogClient(clientInfo, deviceInfo, new XnpHeader(), fiHeader, new TBlob(memoryStream.ToArray()));
            }
            this.LogToTrafficTraceLog(trafficLogClient);
        }

        /// <summary>
        /// Device-to-client direction: the FiHeader is parsed from the front of the raw buffer and
        /// the rest becomes the payload.
        /// </summary>
        public void HandleResponseReceive(uint deviceAddress, int responseBufferLength, byte[] responseBuffer)
        {
            if (this.trafficCallback != null)
            {
                this.trafficCallback(responseBufferLength, responseBuffer);
            }
            if (!IsClientTrafficTraceEnabled())
            {
                return;
            }
            FiHeader fiHeader = new FiHeader();
            DeviceInfo deviceInfo = new DeviceInfo
            {
                Address = (TU16)((ushort)deviceAddress),
                Name = (TStringA)("Device [?:" + deviceAddress + "]")
            };
            ClientInfo clientInfo = new ClientInfo
            {
                Address = (TU16)this.xnpClient.Address,
                Name = (TStringA)this.xnpClient.Name
            };
            using (MemoryStream memoryStream = new MemoryStream(responseBuffer))
            {
                using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                {
                    fiHeader.ParseBinaryStream(binaryReader, 1);
                    // The payload length is the declared buffer length minus the bytes the header
                    // consumed; for example, length 20 with an 8-byte header leaves 12 bytes
                    // copied from offset 8. responseBufferLength must therefore be at least the
                    // header size.
                    long num = (long)responseBufferLength - memoryStream.Position;
                    byte[] array = new byte[num];
                    System.Array.Copy(responseBuffer, (int)memoryStream.Position, array, 0, (int)num);
                    TrafficLogDevice value = new TrafficLogDevice(deviceInfo, clientInfo, new XnpHeader(), fiHeader, new TBlob(array));
                    this.LogToTrafficTraceLog(value);
                }
            }
        }

        /// <summary>
        /// Server events travel device to client, so they are logged as TrafficLogDevice with the
        /// device info first.
        /// </summary>
        public void HandleServerEventReceive(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData, int eventBufferLength, byte[] eventBuffer)
        {
            TrafficLogDevice trafficLogDevice;
            if (this.trafficCallback != null)
            {
                this.trafficCallback(eventBufferLength, eventBuffer);
            }
            if (!IsClientTrafficTraceEnabled())
            {
                return;
            }
            DeviceInfo deviceInfo = new DeviceInfo
            {
                Address = (TU16)((ushort)deviceAddress),
                Name = (TStringA)("Device [?:" + deviceAddress + "]")
            };
            ClientInfo clientInfo = new ClientInfo
            {
                Address = (TU16)this.xnpClient.Address,
                Name = (TStringA)this.xnpClient.Name
            };
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    funcData.ToBinaryStream(binaryWriter);
                }
                trafficLogDevice = new TrafficLogDevice(deviceInfo, clientInfo, new XnpHeader(), fiHeader, new TBlob(memoryStream.ToArray()));
            }
            this.LogToTrafficTraceLog(trafficLogDevice);
        }

        /// <summary>
        /// Client events travel client to device, so they are logged as TrafficLogClient like
        /// requests.
        /// </summary>
        public void HandleClientEventSend(uint deviceAddress, FiHeader fiHeader, DeviceFuncBase funcData, int eventBufferLength, byte[] eventBuffer)
        {
            TrafficLogClient trafficLogClient;
            if (this.trafficCallback != null)
            {
                this.trafficCallback(eventBufferLength, eventBuffer);
            }
            if (!IsClientTrafficTraceEnabled())
            {
                return;
            }
            DeviceInfo deviceInfo = new DeviceInfo
            {
                Address = (TU16)((ushort)deviceAddress),
                Name = (TStringA)("Device [?:" + deviceAddress + "]")
            };
            using (MemoryStream memoryStream = new MemoryStream())
            {
                ClientInfo clientInfo = new ClientInfo();
                clientInfo.Address = (TU16)this.xnpClient.Address;
                clientInfo.Name = (TStringA)this.xnpClient.Name;
                
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    funcData.ToBinaryStream(binaryWriter);
                }
                trafficLogClient = new TrafficLogClient(clientInfo, deviceInfo, new XnpHeader(), fiHeader, new TBlob(memoryStream.ToArray()));
            }
            this.LogToTrafficTraceLog(trafficLogClient);
        }

        // Supervisor defined datatype for logging to the TrafficLogTrace
        public void LogToTrafficTraceLog(DeviceValueType trafficLogData)
        {
            if (!IsClientTrafficTraceEnabled())
            {
                return;
            }
            // Only the two traffic record types are written; any other DeviceValueType is silently
            // ignored.
            if (!(trafficLogData is TrafficLogClient) && !(trafficLogData is TrafficLogDevice))
            {
                return;
            }
            DateTime now = DateTime.Now;
            // ToFileTimeUtc gives 100-nanosecond intervals since 1601 UTC. The 64-bit value is
            // split into low and high 32-bit halves for TSyncTime; for example, 0x0000000100000002
            // becomes low 2 and high 1.
            long ticks = now.ToFileTimeUtc();
            TSyncTime timestamp = new TSyncTime((TU32)((uint)(ticks & 4294967295L)), (TU32)((uint)(ticks >> 32)));
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                    {
                        trafficLogData.ToBinaryStream(binaryWriter);
                    }
                    // Each record is wrapped in a Trace_Event whose header carries the record's
                    // type id, so a reader can tell client records from device records.
                    Trace_Event trace_Event = new Trace_Event(new TraceHeader
                    {
                        Timestamp = timestamp,
                        DataTypeId = (TU16)trafficLogData.Type_Id
                    }, new TBlob(memoryStream.ToArray()));
                    trace_Event.ToBinaryStream(this.trafficTraceWriter);
                    // Flushing after every event keeps the file complete even if the process ends
                    // without DisableClientTrafficTrace.
                    this.trafficTraceWriter.Flush();
                }
            }
            catch (Exception ex)
            {
                // Clearing the path goes through the property setter, which closes the writer, so
                // later messages are no longer written to the file.
                this.ClientTrafficTraceFile = string.Empty;
                Console.WriteLine("LogToTrafficTraceLog: Caught exception, " + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when no text trace file is open, so callers need not check first.
        /// </summary>
        public void LogToTraceFile(string message)
        {
            if (this.traceWriter == null)
            {
                return;
            }
            // The timestamp is UTC with a two-digit year and millisecond precision, and each line
            // is flushed immediately.
            this.traceWriter.WriteLine("[{0}] {1}", DateTime.UtcNow.ToString("yy-MM-dd HH:mm:ss.fff"), message);
            this.traceWriter.Flush();
        }

        /// <summary>
        /// Called by native code to decide whether to emit an event. Local file tracing accepts
        /// every mask and channel; otherwise the decision is left to the user's callback.
        /// </summary>
        private bool IsTraceEventEnabled(uint traceMask, ushort channel)
        {
            if (IsClientTraceEnabled())
            {
                return true;
            }
            if (this.traceEventCallback != null && this.isTraceActiveCallback != null)
            {
                return this.isTraceActiveCallback(traceMask, channel);
            }
            return false;
        }

        /// <summary>
        /// Called by native code for each emitted event. The file and the user callback are handled
        /// independently, so a parse failure here does not block forwarding.
        /// </summary>
        private void HandleTraceEvent(uint traceMask, ushort channel, int traceEventLength, byte[] traceEventBuffer)
        {
            // This check also passes when only the user callbacks are set; the event is then
            // parsed, but LogToTraceFile writes nothing.
            if (IsClientTraceEnabled())
            {
                try
                {
                    Trace_Event trace_Event = new Trace_Event();
                    Trace_Event trace_Event2 = trace_Event;
                    BinaryReader binaryReader = new BinaryReader(new MemoryStream(traceEventBuffer));
                    trace_Event2.ParseBinaryStream(binaryReader, 1);
                    // Only events whose DataTypeId equals 21 have their data decoded as a TStringA
                    // and written as text; other types are not written to the file.
                    if (trace_Event.TraceHeader.DataTypeId == (TU16)((ushort)21))
                    {
                        TStringA o = new TStringA();
                        o.ParseBinaryStream(new BinaryReader(new MemoryStream(trace_Event.TraceData.Data)), 1);
                        this.LogToTraceFile((string)o);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("TraceEventCallback called, Caught exception: {0}", ex.Message);
                }
            }
            if (this.traceEventCallback != null && this.isTraceActiveCallback != null)
            {
                // The user's callback is asked again for each event, because local file tracing
                // makes the native side emit events for masks the user did not request.
                if (this.isTraceActiveCallback(traceMask, channel))
                {
                    this.traceEventCallback(traceMask, channel, traceEventLength, traceEventBuffer);
                }
            }
        }

        /// <summary>
        /// Only one link carries the callbacks at a time, so any previously registered link is
        /// detached first.
        /// </summary>
        private void SetClientTraceCallbacks(IntPtr linkHandle)
        {
            if (this.traceLinkHandle != IntPtr.Zero)
            {
                this.ClearClientTraceCallbacks();
            }
            IntPtr isTraceActiveFunctionPtr = Marshal.GetFunctionPointerForDelegate(this.isTraceActiveNativeCallback);
            IntPtr traceEventFunctionPtr = Marshal.GetFunctionPointerForDelegate(this.traceEventNativeCallback);
            int num = XnpClientApi.SetClientTraceCallbacks(linkHandle, isTraceActiveFunctionPtr, traceEventFunctionPtr);
            // A result of 0 means success, and only then is the link handle recorded; on failure
            // traceLinkHandle stays zero and the exception reaches InitClientTrace.
            if (num == 0)
            {
                this.traceLinkHandle = linkHandle;
                return;
            }
            throw new Exception(string.Format("XnpClientApi.SetClientTraceCallbacks call failed: {0}", XnpClientApi.ParseXnpClientResult(num)));
        }

        private void ClearClientTraceCallbacks()
        {
            if (this.traceLinkHandle == IntPtr.Zero)
            {
                return;
            }
            // Passing zero pointers detaches both callbacks from the native side.
            IntPtr isTraceActiveFunctionPtr = IntPtr.Zero;
            IntPtr traceEventFunctionPtr = IntPtr.Zero;
            int num = XnpClientApi.SetClientTraceCallbacks(this.traceLinkHandle, isTraceActiveFunctionPtr, traceEventFunctionPtr);
            if (num != 0)
            {
                throw new Exception(string.Format("XnpClientApi.SetClientTraceCallbacks call failed: {0}", XnpClientApi.ParseXnpClientResult(num)));
            }
            // The handle is reset only after a successful detach, so a failed detach leaves it
            // recorded and a later call can retry.
            this.traceLinkHandle = IntPtr.Zero;
        }

        private bool IsClientTraceEnabled()
        {
            // Active means the callbacks are installed on a link and at least one consumer exists:
            // the text file or both user callbacks.
            return this.traceLinkHandle != IntPtr.Zero && (this.traceWriter != null || (this.traceEventCallback != null && this.isTraceActiveCallback != null));
        }

        /// <summary>
        /// Traffic tracing depends only on an open writer, not on a link handle.
        /// </summary>
        private bool IsClientTrafficTraceEnabled()
        {
            return this.trafficTraceWriter != null;
        }
    }
}
