using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// This request is sent from the controller to the server.
    /// The request is used to start imagecapturing the specified camera.
    /// </summary>
    [RequestAttribute()]
    class StartCapturingRequest : DeviceRequest<StartCapturingRequest> {
        /// <summary>
        /// Must equal Func_Id here and in StartCapturingResponse.
        /// </summary>
        public const byte FunctionId = 0x08;
        CameraId _cameraId;
        

        public StartCapturingRequest()
            : base() {
            // Defaults to the illegal camera id until one is set.
            _cameraId = CameraId.IllegalCameraId;
        }

        /// <summary>
        /// Stores the camera id as given, without validation.
        /// </summary>
        public StartCapturingRequest(CameraId cameraId)
            : base() {
            _cameraId = cameraId;
        }

        /// <summary>
        /// Specifies the camera to start capturing.
        /// </summary>
        public CameraId CameraId {
            get { return _cameraId; }
            set { _cameraId = value; }
        }

        /// <summary>
        /// Always false for this message.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

         /// <summary>
        /// Id of function. All functions must have an Id unique within an interface.
        /// Messages created by hand-code should use Ids from 0x80-0xFF.
        /// Id should not be changed, after a function has been released.
        /// </summary>
        public override byte Func_Id {
            // Same id as FunctionId; the two values must change together.
            get { return 0x08; }
        }
        
        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            get { return "StartCapturing"; }
        }
        
         /// <summary>
        /// Interface that this function is defined in.
        /// All interfaces must have an Id unique within a server.
        /// Messages created by hand-code should use Ids from 0x80-0xFF.
        /// </summary>
        public override byte Func_InterfaceId {
            // Same interface as the other camera functions in this set.
            get { return 0x27; }
        }
       
       /// <summary>
        /// This specifies the default to be used by the server.
        /// If the controller wants to specify its own timeout used in the Call() command to the server,
        /// then the controller will override this value.
        /// </summary>
        public override TU16 DefaultTimeOut {
            // Zero, unlike the exposure and white balance requests, which use two.
            get { return new TU16(0); }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            // The payload is just the camera id.
            try {
                CalrivoSerializeRoot.WriteEnum(this._cameraId, writer);
            }
            catch (System.Exception) {
                throw;
            }
        }


        /// <summary>
        /// Parses the content of the datastream and populates the message.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            // Reads the single camera id; count is not used, so extra bytes are left in the
            // stream.
            try {
                this._cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // On failure the status is set to NOP and the exception is rethrown.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
