/*
 * Builds function 20 on interface 27, a request that names a camera and an ImageOrientationMode.
 * ToBinaryStream writes both through WriteEnum, the camera first. The reply is
 * SetImageOrientationModeResponse, which carries no data.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// SetImageOrientationMode request.
    /// </summary>
    [Request]
    internal class SetImageOrientationModeRequest : DeviceRequest<SetImageOrientationModeRequest>
    {
        private CameraId camera;

        /// <summary>
        /// An enum value, assigned only in the constructors.
        /// </summary>
        private ImageOrientationMode mode;

        public const byte FunctionId = 20;

        public SetImageOrientationModeRequest()
        {
            this.camera = CameraId.IllegalCameraId;
            // Calling new on an enum gives its zero value, so the default mode is whichever value
            // is 0, named or not.
            this.mode = new ImageOrientationMode();
        }

        /// <summary>
        /// Sets both fields; the mode is written after the camera.
        /// </summary>
        public SetImageOrientationModeRequest(CameraId cameraId, ImageOrientationMode mode)
        {
            this.camera = cameraId;
            this.mode = mode;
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

        public ImageOrientationMode Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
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
                return SetImageOrientationModeRequest.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetImageOrientationMode";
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
                // Returns 0, as its response does.
                return 0;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
                // The mode is written by the same generic method as the camera, right after it;
                // this is the whole request body.
                CalrivoSerializeRoot.WriteEnum<ImageOrientationMode>(this.mode, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
