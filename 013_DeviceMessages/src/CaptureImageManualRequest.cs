using System;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    /// <summary>
    /// CaptureImageManual
    /// Request a capture with custom exposure, gain and white balance.
    /// </summary>
    [Obsolete()]
    [Brimeto.Types.RequestAttribute()]
    internal class CaptureImageManualRequest : DeviceRequest<CaptureImageManualRequest>
    {
        // Data member for input values =============================
        private CameraId cameraId;

        /// <summary>
        /// Synchronization time of the capture. It is written immediately after cameraId.
        /// </summary>
        private TSyncTime timeStamp;

        /// <summary>
        /// Exposure default is 1. The unit is whatever TD32 carries here.
        /// </summary>
        private TD32 exposure;

        /// <summary>
        /// Gain default is 100.
        /// </summary>
        private TU32 gain;

        /// <summary>
        /// White balance as an RgbColor. It is the last field on the wire.
        /// </summary>
        private RgbColor whiteBalance;

        /// <summary>
        /// Constant part of func_id for this function
        /// </summary>
        public const byte FunctionId = 1;

        /// <summary>
        /// Construct the CameraS.CaptureImageManual messages defalt based on Protocol
        /// </summary>
        public CaptureImageManualRequest()
        {
            // Defaults to IllegalCameraId, so a request sent without setting the camera names no
            // valid camera.
            this.cameraId = CameraId.IllegalCameraId;
            this.timeStamp = new TSyncTime();
            // Non-zero defaults for exposure and gain mean a request built this way is not an
            // all-zero capture.
            this.exposure = new TD32(1F);
            this.gain = new TU32(((uint)(100)));
            this.whiteBalance = new RgbColor();
        }



        /// <summary>
        /// Construct the CameraS.CaptureImageManual messages based on Protocol
        /// </summary>
        /// <param name="cameraId">Camera id to capture on</param>
        /// <param name="timeStamp">Synchronization time of the capture</param>
        /// <param name="exposure">Custom exposure time</param>
        /// <param name="gain">Custom gain</param>
        /// <param name="whiteBalance">White balance</param>
        public CaptureImageManualRequest(CameraId cameraId, TSyncTime timeStamp, TD32 exposure, TU32 gain, RgbColor whiteBalance)
        {
            this.cameraId = cameraId;
            this.timeStamp = timeStamp;
            this.exposure = exposure;
            this.gain = gain;
            this.whiteBalance = whiteBalance;
        }

        // The Specified Variables' accessories ============================================================
        /// <summary>
        /// The cameraId read/write accessory
        /// </summary>
        public CameraId CameraId
        {
            get {
                return this.cameraId;
            }
            set {
                this.cameraId = value;
            }
        }

        /// <summary>
        /// The timeStamp read/write accessory
        /// </summary>
        public TSyncTime TimeStamp
        {
            get {
                return this.timeStamp;
            }
            set {
                this.timeStamp = value;
            }
        }

        /// <summary>
        /// The exposure read/write accessory
        /// </summary>
        public TD32 Exposure
        {
            get {
                return this.exposure;
            }
            set {
                this.exposure = value;
            }
        }

        /// <summary>
        /// The gain read/write accessory
        /// </summary>
        public TU32 Gain
        {
            get {
                return this.gain;
            }
            set {
                this.gain = value;
            }
        }

        /// <summary>
        /// The whiteBalance read/write accessory
        /// </summary>
        public RgbColor WhiteBalance
        {
            get {
                return this.whiteBalance;
            }
            set {
                this.whiteBalance = value;
            }
        }

        /// <summary>
        /// Contains whether this function is internal or is accessible from public client.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public override bool IsInternal
        {
            // Overrides IsInternal the same way the event messages do. This is a public request.
            get {
                return false;
            }
        }

		// Relative value accessors ============
        /// <summary>
        /// Does the matching part of Func_Id for CaptureImageManual on the func_layer level
        /// </summary>
        public override byte Func_Id
        {
            // Func_Id 1 is also used by IssueVideoFrame2Event on the same interface 27. That class
            // derives from DeviceEventFromClient rather than DeviceRequest, so the message kind
            // must separate the two.
            get {
                return FunctionId;
            }
        }

        /// <summary>
        /// Does the matching part of Func_Name for CaptureImageManual on the func_layer level
        /// </summary>
        public override string Func_Name
        {
            get {
                return "CaptureImageManual";
            }
        }

        /// <summary>
        /// Does the matching part of Func_InterfaceId for CaptureImageManual on the func_layer level
        /// </summary>
        public override byte Func_InterfaceId
        {
            get {
                // Same interface 27 as the frame messages.
                return 27;
            }
        }

        /// <summary>
        /// Default timeout of this request message
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get {
                // Timeout used when the caller sets none. The value is 60, in whatever unit
                // DeviceRequest applies to DefaultTimeOut.
                return ((TU16)(((ushort)(60))));
            }
        }
		// Auto-generated code to parse message data to BinaryStream ======================================
        /// <summary>
        /// Serialzie to Binary
        /// </summary>
        /// <param name="writer">Serialzie Method</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            // The write order here is cameraId, timeStamp, exposure, gain, whiteBalance.
            // ParseBinaryStream reads the fields in this same order.
            try
            {
                // Specified Variables ======================================
                Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(this.cameraId, writer);
                this.timeStamp.ToBinaryStream(writer);
                this.exposure.ToBinaryStream(writer);
                this.gain.ToBinaryStream(writer);
                this.whiteBalance.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // A bare throw keeps the original stack trace. Bytes already written stay in the
                // stream.
                throw;
            }
        }

		// Auto-generated code to parse BinaryStream to message data ======================================
        /// <summary>
        /// Parse Binary to Objects
        /// </summary>
        /// <param name="reader">Parse Data</param>
        /// <param name="count">Parse count</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // Reads the fields in the same order ToBinaryStream writes them. The count argument is
            // not consulted.
            try
            {
                // Specified Variables ======================================
                this.cameraId = ((Brimeto.Sally.CameraS.CameraId)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader)));
                Brimeto.Types.Globals.UnPack<Brimeto.Core.CommonTypes.TSyncTime>(reader, out this.timeStamp);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TD32>(reader, out this.exposure);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out this.gain);
                Brimeto.Types.Globals.UnPack<RgbColor>(reader, out this.whiteBalance);
                // Set only once all five fields have been read.
                this.Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Fields read before the failure are left as parsed. PartialError flags the mixed
                // state before the exception is rethrown.
                this.Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
