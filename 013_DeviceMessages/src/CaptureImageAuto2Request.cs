/*
 * Carries one camera id for function 21 on interface 27. The reply is CaptureImageAuto2Response,
 * which returns a file name, a file area, capture settings and exposure settings. The request body
 * on the wire is only the camera enum: ToBinaryStream writes it, and ParseBinaryStream reads it
 * back and sets Parsed.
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
    /// CaptureImageAuto2 request.
    /// Captures an image from the given camera with automatic exposure.
    /// </summary>
    [Request]
    internal class CaptureImageAuto2Request : DeviceRequest<CaptureImageAuto2Request>
    {
        /// <summary>
        /// Not initialized at the declaration; each constructor assigns it, and the parameterless
        /// one uses IllegalCameraId.
        /// </summary>
        private CameraId camera;
        public const byte FunctionId = 21;

        public CaptureImageAuto2Request()
        {
            // A request built this way names IllegalCameraId until Camera is set.
            this.camera = CameraId.IllegalCameraId;
        }

        public CaptureImageAuto2Request(CameraId cameraId)
        {
            this.camera = cameraId;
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
                return CaptureImageAuto2Request.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CaptureImageAuto2";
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
        /// Returns 10, as the other capture and video messages here do; the collimation and
        /// orientation messages return 0.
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
                // The whole request body is this one enum; ParseBinaryStream reads nothing after
                // it.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
       

        /// <param name="reader">
        /// Read the data of the request from this BinaryReader.</param>
        /// <param name="count"> The length of data. This parameter is not used in this function.</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The cast turns the result of ReadEnum back into CameraId, and Parsed becomes
                // Complete only after this read returns.
                this.camera = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                //set parsed state
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The camera field keeps its previous value, because the assignment above never
                // ran.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
