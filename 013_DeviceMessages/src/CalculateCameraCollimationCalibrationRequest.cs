/*
 * Builds and reads the wire form of function 18 on interface 27, a request that carries a camera
 * id and two PositionPairValue measurements named F1 and F2. ToBinaryStream writes the camera
 * enum, then F1, then F2. ParseBinaryStream reads the same three fields in the same order and
 * records the outcome in Parsed. CalculateCameraCollimationCalibrationResponse reports the same
 * two ids, and its body holds a horizontal and a vertical TD64 angle.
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
    /// CalculateCameraCollimationCalibration request.
    /// Sends a camera and two measurements, one per face, to have its collimation calibration worked out.
    /// </summary>
    [Request]
    internal class CalculateCameraCollimationCalibrationRequest : DeviceRequest<CalculateCameraCollimationCalibrationRequest>
    {
        /// <summary>
        /// Starts as CameraId.IllegalCameraId, so a request built with the parameterless
        /// constructor sends that value unless Camera is set before ToBinaryStream runs.
        /// </summary>
        private CameraId camera = CameraId.IllegalCameraId;

        /// <summary>
        /// A default instance here lets ToBinaryStream run on a parameterless-constructed request
        /// without a null field; the three-argument constructor and the setter replace it with
        /// whatever instance they receive.
        /// </summary>
        private PositionPairValue measurementF1 = new PositionPairValue();

        private PositionPairValue measurementF2 = new PositionPairValue();

        /// <summary>
        /// Public and constant so code can read the id without an instance; Func_Id returns it, and
        /// the response class declares the same value 18.
        /// </summary>
        public const byte FunctionId = 18;

        public CalculateCameraCollimationCalibrationRequest()
        {
        }

        /// <summary>
        /// Sets all three fields, so none of the initializer defaults survive; the argument order
        /// camera, F1, F2 is also the order in which ToBinaryStream writes them.
        /// </summary>
        public CalculateCameraCollimationCalibrationRequest(CameraId cameraId, PositionPairValue measurementF1, PositionPairValue measurementF2)
        {
            this.camera = cameraId;
            this.measurementF1 = measurementF1;
            this.measurementF2 = measurementF2;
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

        public PositionPairValue MeasurementF1
        {
            get
            {
                return this.measurementF1;
            }
            set
            {
                this.measurementF1 = value;
            }
        }

        public PositionPairValue MeasurementF2
        {
            get
            {
                return this.measurementF2;
            }
            set
            {
                this.measurementF2 = value;
            }
        }

        /// <summary>
        /// The DefaultValue attribute only records false for component-model tools; the getter
        /// itself returns false whatever the attribute says.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the shared constant, so the id is set in one place in this class.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return CalculateCameraCollimationCalibrationRequest.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CalculateCameraCollimationCalibration";
            }
        }

        /// <summary>
        /// Every request and response class in these files returns 27 here.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        /// <summary>
        /// Returns 0, as the collimation and orientation messages do; the capture and video
        /// messages return 10 instead.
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
                // Camera goes first, so a reader must take the enum before the two measurements,
                // as ParseBinaryStream does.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.camera, writer);
                this.measurementF1.ToBinaryStream(writer);
                this.measurementF2.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
       

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.camera = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                // UnPack assigns through out, so the field is replaced by the instance it produces
                // rather than filled in place.
                Globals.UnPack<PositionPairValue>(reader, out this.measurementF1);
                Globals.UnPack<PositionPairValue>(reader, out this.measurementF2);
                //set parsed state
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Parsed is set to Failed before the rethrow, so a caller that catches the
                // exception can see the failure. Fields read before the fault already hold new
                // values, and later fields keep their old ones.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
