using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// This request is sent from the controller to the server.
    /// The request is used to enable/disable the distortion correction based on the provided input parameter.
    /// </summary>
    [RequestAttribute()]
    class SetRectificationEnableRequest : DeviceRequest<SetRectificationEnableRequest> {
        /// <summary>
        /// Must equal Func_Id here and in SetRectificationEnableResponse.
        /// </summary>
        public const byte FunctionId = 0x0B;
        CameraId _cameraId;
        TBool _enable;
        

        public SetRectificationEnableRequest()
            : base() {
            // Defaults to the illegal camera id until one is set.
            _cameraId = CameraId.IllegalCameraId;
            // A fresh TBool, so Enable is not null after the parameterless constructor.
            _enable = new TBool();
        }

        /// <summary>
        /// Stores both arguments as given, without checking them.
        /// </summary>
        public SetRectificationEnableRequest(CameraId cameraId, TBool enable)
            : base() {
            _cameraId = cameraId;
            _enable = enable;
        }

        /// <summary>
        /// Specifies the camera.
        /// </summary>
        public CameraId CameraId {
            get { return _cameraId; }
            set { _cameraId = value; }
        }
        /// <summary>
        /// Specifies if the enable distortion correction or disable distortion correction.
        /// </summary>
        public TBool Enable {
            get { return _enable; }
            set { _enable = value; }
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
            get { return 0x0B; }
        }
        
        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            get { return "SetRectificationEnable"; }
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
            // Zero, like the line stretch request.
            get { return new TU16(0); }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            // Same layout as the line stretch request: camera id first, then the enable flag.
            try {
                CalrivoSerializeRoot.WriteEnum(this._cameraId, writer);
                // Throws if Enable has been set to null.
                this._enable.ToBinaryStream(writer);
            }
            catch (System.Exception) {
                throw;
            }
        }

    }
}
