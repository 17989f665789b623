/*
 * Builds function 23 on interface 27, a request with a camera id and a TU32 zoom. ToBinaryStream
 * writes the camera enum and then the zoom. StartVideo2Response carries back a header blob and the
 * capture settings.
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
    /// StartVideo2 request.
    /// Starts a live video stream from the given camera with the given zoom.
    /// </summary>
    [Request]
    internal class StartVideo2Request : DeviceRequest<StartVideo2Request>
    {
        private CameraId camera;

        /// <summary>
        /// Assigned in the constructors, not at its declaration.
        /// </summary>
        private TU32 zoom;
        public const byte FunctionId = 23;

        public StartVideo2Request()
        {
            this.camera = CameraId.IllegalCameraId;
            // The default zoom is a fresh TU32, and a request sent without setting Zoom carries
            // that value.
            this.zoom = new TU32();
        }

        /// <summary>
        /// Sets the camera and the zoom in the order they are written.
        /// </summary>
        public StartVideo2Request(CameraId cameraId, TU32 zoom)
        {
            this.camera = cameraId;
            this.zoom = zoom;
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

        public TU32 Zoom
        {
            get
            {
                return this.zoom;
            }
            set
            {
                this.zoom = value;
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
                return StartVideo2Request.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartVideo2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Returns 10, as the capture messages and the StartVideo2 reply do.
                return 10;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
                // The zoom follows the camera. Both fields are written every time, because the
                // body has no optional part.
                this.zoom.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
