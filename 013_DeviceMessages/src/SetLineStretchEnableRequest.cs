using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// This request is sent from the controller to the server.
    /// The request is used to enable/disable the image stretch based on the provided input parameter.
    /// </summary>
    [RequestAttribute()]
    class SetLineStretchEnableRequest : DeviceRequest<SetLineStretchEnableRequest> {
        /// <summary>
        /// Must equal Func_Id here and in SetLineStretchEnableResponse.
        /// </summary>
        public const byte FunctionId = 0x0A;
        CameraId _cameraId;
        TBool _enable;
        

        public SetLineStretchEnableRequest()
            : base() {
            // The illegal camera id is the default until a camera is set.
            _cameraId = CameraId.IllegalCameraId;
            // A freshly constructed TBool, so the enable field is never null after the
            // parameterless constructor.
            _enable = new TBool();
        }

        /// <summary>
        /// Stores both arguments as given, without checking them.
        /// </summary>
        public SetLineStretchEnableRequest(CameraId cameraId, TBool enable)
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
        /// Specifies if the enable image stretch or disable image stretch.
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
            get { return 0x0A; }
        }
        
        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            get { return "SetLineStretchEnable"; }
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
            // Zero, like the capture requests.
            get { return new TU16(0); }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            // Wire order is camera id, then the enable flag; ParseBinaryStream must read in the
            // same order.
            try {
                CalrivoSerializeRoot.WriteEnum(this._cameraId, writer);
                // Throws if Enable has been set to null.
                this._enable.ToBinaryStream(writer);
            }
            catch (System.Exception) {
                throw;
            }
        }


        /// <summary>
        /// Parses the content of the datastream and populates the message.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            // Reads in the order ToBinaryStream writes; count is not used.
            try {
                this._cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                // Replaces _enable with the unpacked value.
                Globals.UnPack<TBool>(reader, out this._enable);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // Any read failure sets NOP and rethrows; a camera id already read stays
                // overwritten.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
