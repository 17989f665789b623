/*
 * Builds function 19 on interface 27, a request that pairs a camera id with a horizontal and a
 * vertical TD64 angle. ToBinaryStream writes the camera, then the horizontal angle, then the
 * vertical angle. The angle fields and constructor parameter names match those of
 * CalculateCameraCollimationCalibrationResponse, so its two angles fit this constructor directly.
 * SetCameraCollimationCalibrationResponse is the reply and has no body.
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
    /// SetCameraCollimationCalibration request.
    /// Sets the collimation offset of a camera.
    /// </summary>
    [Request]
    internal class SetCameraCollimationCalibrationRequest : DeviceRequest<SetCameraCollimationCalibrationRequest>
    {
        /// <summary>
        /// All three fields are assigned in the constructors rather than at their declarations.
        /// </summary>
        private CameraId camera;

        private TD64 horizontalAngle;

        private TD64 verticalAngle;

        public const byte FunctionId = 19;

        /// <summary>
        /// Gives the angles fresh TD64 instances, so ToBinaryStream can run before the angles are
        /// set.
        /// </summary>
        public SetCameraCollimationCalibrationRequest()
        {
            this.camera = CameraId.IllegalCameraId;
            this.horizontalAngle = new TD64();
            this.verticalAngle = new TD64();
        }

        /// <summary>
        /// newHa and newVa have the same names, and fill the angles in the same order, as in the
        /// constructor of CalculateCameraCollimationCalibrationResponse.
        /// </summary>
        public SetCameraCollimationCalibrationRequest(CameraId cameraId, TD64 newHa, TD64 newVa)
        {
            this.camera = cameraId;
            this.horizontalAngle = newHa;
            this.verticalAngle = newVa;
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

        public TD64 HorizontalAngle
        {
            get
            {
                return this.horizontalAngle;
            }
            set
            {
                this.horizontalAngle = value;
            }
        }

        public TD64 VerticalAngle
        {
            get
            {
                return this.verticalAngle;
            }
            set
            {
                this.verticalAngle = value;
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
                return SetCameraCollimationCalibrationRequest.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetCameraCollimationCalibration";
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
        /// Returns 0, like the calculate messages for function 18.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The camera enum comes first, then the two angles. Both angles are TD64, so a
                // reader that swapped them would take one for the other without any error.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
                this.horizontalAngle.ToBinaryStream(writer);
                this.verticalAngle.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
