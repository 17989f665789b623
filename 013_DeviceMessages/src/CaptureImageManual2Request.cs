/*
 * Builds function 22 on interface 27, a capture request that names a camera and supplies a sync
 * time stamp, an exposure, a gain and a white balance. ToBinaryStream writes these five fields in
 * that order. CaptureImageManual2Response carries the result and reports the same ids. Fields not
 * given to a constructor keep their initializer values, and the writer sends those values as they
 * are.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// CaptureImageManual2 request.
    /// Captures an image from the camera with the given exposure, gain and white balance.
    /// </summary>
    [Request]
    internal class CaptureImageManual2Request : DeviceRequest<CaptureImageManual2Request>
    {
        /// <summary>
        /// Assigned only in the constructors; the parameterless one uses IllegalCameraId.
        /// </summary>
        private CameraId camera;

        /// <summary>
        /// The fully qualified name picks the TSyncTime from Brimeto.Core.CommonTypes among the
        /// imported namespaces.
        /// </summary>
        private Brimeto.Core.CommonTypes.TSyncTime timeStamp = new Brimeto.Core.CommonTypes.TSyncTime();

        /// <summary>
        /// Defaults to a TD32 of 1f, so a request built without an exposure sends 1 unless Exposure
        /// is set.
        /// </summary>
        private TD32 exposure = new TD32(1f);

        /// <summary>
        /// Defaults to 100, held as an unsigned TU32.
        /// </summary>
        private TU32 gain = new TU32(100u);

        /// <summary>
        /// Takes its default channel values from the parameterless RgbColor constructor.
        /// </summary>
        private RgbColor whiteBalance = new RgbColor();
        public const byte FunctionId = 22;

        /// <summary>
        /// Only the camera needs setting here, because the other four fields already hold their
        /// initializer values.
        /// </summary>
        public CaptureImageManual2Request()
        {
            this.camera = CameraId.IllegalCameraId;
        }

        /// <summary>
        /// Replaces all five initializer values, including the 1f exposure and the gain of 100.
        /// </summary>
        public CaptureImageManual2Request(CameraId cameraId, Brimeto.Core.CommonTypes.TSyncTime timeStamp, TD32 exposure, TU32 gain, RgbColor whiteBalance)
        {
            this.camera = cameraId;
            this.timeStamp = timeStamp;
            this.exposure = exposure;
            this.gain = gain;
            this.whiteBalance = whiteBalance;
        }

        public CameraId Camera
        {
            get
            {
                return this.camera;
            }
            set
            {
                this.camera = value;
            }
        }

        public Brimeto.Core.CommonTypes.TSyncTime TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                this.timeStamp = value;
            }
        }

        public TD32 Exposure
        {
            get
            {
                return this.exposure;
            }
            set
            {
                this.exposure = value;
            }
        }

        public TU32 Gain
        {
            get
            {
                return this.gain;
            }
            set
            {
                this.gain = value;
            }
        }

        public RgbColor WhiteBalance
        {
            get
            {
                return this.whiteBalance;
            }
            set
            {
                this.whiteBalance = value;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return CaptureImageManual2Request.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CaptureImageManual2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        /// <summary>
        /// Returns 10, matching the response and both CaptureImageAuto2 messages.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 10;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The layout of CaptureImageManual: camera, time stamp, exposure, gain, white balance.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
                // The time stamp follows the camera enum directly and comes before all the image
                // settings.
                this.timeStamp.ToBinaryStream(writer);
                // Exposure comes before gain; both are fixed-type fields, so their order alone
                // tells a reader which value is which.
                this.exposure.ToBinaryStream(writer);
                this.gain.ToBinaryStream(writer);
                // White balance ends the body. A reader must take five items in exactly this
                // order.
                this.whiteBalance.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // The exception passes on unchanged, and any bytes already written stay in the
                // writer's stream.
                throw;
            }
        }
    }
}
