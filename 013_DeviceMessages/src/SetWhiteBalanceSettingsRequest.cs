using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// This request is sent from the controller to the server.
    /// This request is used to set the white balance setting for the specified camera.
    /// </summary>
    [RequestAttribute()]
    class SetWhiteBalanceSettingsRequest : DeviceRequest<SetWhiteBalanceSettingsRequest> {
        /// <summary>
        /// Must equal the value returned by Func_Id and by the matching response.
        /// </summary>
        public const byte FunctionId = 0x07;
        CameraId _cameraId;
        WhiteBalanceMode _mode;
        ChannelGains _settings;
        

        /// <summary>
        /// Parameterless constructor used before ParseBinaryStream fills the fields.
        /// </summary>
        public SetWhiteBalanceSettingsRequest()
            : base() {
            // Defaults to the illegal camera id, so no real camera is named until one is set.
            _cameraId = CameraId.IllegalCameraId;
            _mode = WhiteBalanceMode.Value0;
            _settings = new ChannelGains();
        }

        /// <summary>
        /// The gains argument is stored in _settings as given, with no check.
        /// </summary>
        public SetWhiteBalanceSettingsRequest(CameraId cameraId, WhiteBalanceMode mode, ChannelGains gain)
            : base() {
            _cameraId = cameraId;
            _mode = mode;
            // Settings is written after the camera id and mode, so it must be set before
            // ToBinaryStream is called.
            _settings = gain;
        }

        /// <summary>
        /// The which camera to receive the white balance settings.
        /// </summary>
        public CameraId CameraId {
            get { return _cameraId; }
            set { _cameraId = value; }
        }
        /// <summary>
        /// White balance setting mode.
        /// </summary>
        public WhiteBalanceMode Mode {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// The gains for the color channels on the image sensor.
        /// </summary>
        public ChannelGains Settings {
            get { return _settings; }
            set { _settings = value; }
        }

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
            get { return 0x07; }
        }
        
        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            get { return "SetWhiteBalanceSettings"; }
        }
        
         /// <summary>
        /// Interface that this function is defined in.
        /// All interfaces must have an Id unique within a server.
        /// Messages created by hand-code should use Ids from 0x80-0xFF.
        /// </summary>
        public override byte Func_InterfaceId {
            get { return 0x27; }
        }
       
       /// <summary>
        /// This specifies the default to be used by the server.
        /// If the controller wants to specify its own timeout used in the Call() command to the server,
        /// then the controller will override this value.
        /// </summary>
        public override TU16 DefaultTimeOut {
            get { return new TU16(2); }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            // Field order on the wire is camera id, then mode, then channel gains.
            // ParseBinaryStream reads in the same order; changing one without the other breaks
            // parsing.
            try {
                // The enum is written through the shared serializer so both ends use the same enum
                // width.
                CalrivoSerializeRoot.WriteEnum(this._cameraId, writer);
                CalrivoSerializeRoot.WriteEnum(this._mode, writer);
                // Throws if _settings has been set to null.
                this._settings.ToBinaryStream(writer);
            }
            catch (System.Exception) {
                throw;
            }
        }


        /// <summary>
        /// Parses the content of the datastream and populates the message.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            // Reads fields in the order ToBinaryStream writes them; count is not used.
            try {
                // The value read is not checked against the known camera ids.
                this._cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                this._mode = (WhiteBalanceMode)CalrivoSerializeRoot.ReadEnum<WhiteBalanceMode>(reader);
                // Replaces _settings with the value unpacked from the stream.
                Globals.UnPack<ChannelGains>(reader, out this._settings);
                // Only reached once every field has been read without an exception.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // Any read failure, such as a short stream, leaves the status at NOP and rethrows.
                // Fields read before the failure stay overwritten.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
