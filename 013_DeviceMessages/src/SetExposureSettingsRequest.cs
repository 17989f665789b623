using System.ComponentModel;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// This request is sent from the controller to the server.
    /// This request is used to set the exposure setting for the specified camera.
    /// </summary>
    [RequestAttribute()]
    class SetExposureSettingsRequest : DeviceRequest<SetExposureSettingsRequest> {
        /// <summary>
        /// Must equal the value returned by Func_Id; the response class repeats the same id so both
        /// halves of the call line up.
        /// </summary>
        public const byte FunctionId = 6;
        CameraId _cameraId;
        ExposureMode _mode;
        TD32 _exposureTime;
        TU32 _gain;
        

        /// <summary>
        /// Parameterless constructor used before parsing or when fields are filled through the
        /// setters.
        /// </summary>
        public SetExposureSettingsRequest()
            : base() {
            // Starts out naming no valid camera, so a request sent without setting CameraId names
            // the illegal id rather than a real camera.
            _cameraId = CameraId.IllegalCameraId;
            _mode = ExposureMode.Value0;
            _exposureTime = new TD32();
            _gain = new TU32();
        }

        /// <summary>
        /// Stores the arguments as given, with no range or validity check on any of them.
        /// </summary>
        public SetExposureSettingsRequest(CameraId cameraId, ExposureMode mode, TD32 exposureTime, TU32 gain)
            : base() {
            _cameraId = cameraId;
            _mode = mode;
            _exposureTime = exposureTime;
            _gain = gain;
        }

        /// <summary>
        /// The which camera to receive the exposure settings.
        /// </summary>
        public CameraId CameraId {
            get { return _cameraId; }
            set { _cameraId = value; }
        }
        /// <summary>
        /// Exposure setting mode.
        /// </summary>
        public ExposureMode Mode {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// Exposure time in micro seconds.
        /// </summary>
        public TD32 ExposureTime {
            get { return _exposureTime; }
            set { _exposureTime = value; }
        }
        /// <summary>
        /// Image gain.
        /// </summary>
        public TU32 Gain {
            get { return _gain; }
            set { _gain = value; }
        }

        /// <summary>
        /// Fixed at false; the DefaultValue attribute only describes the default and does not
        /// change what the getter returns.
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
            // Written as hex here and as decimal 6 in FunctionId; both are the same id and must
            // change together.
            get { return 0x06; }
        }
        
        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            get { return "SetExposureSettings"; }
        }
        
         /// <summary>
        /// Interface that this function is defined in.
        /// All interfaces must have an Id unique within a server.
        /// Messages created by hand-code should use Ids from 0x80-0xFF.
        /// </summary>
        public override byte Func_InterfaceId {
            // All camera messages in this set share interface 0x27; together with Func_Id this
            // pair identifies the function.
            get { return 0x27; }
        }
       
       /// <summary>
        /// This specifies the default to be used by the server.
        /// If the controller wants to specify its own timeout used in the Call() command to the server,
        /// then the controller will override this value.
        /// </summary>
        public override TU16 DefaultTimeOut {
            // Two, where start and stop capturing and the enable switches use zero; the unit comes
            // from TU16 and the caller of Call().
            get { return new TU16(2); }
        }

    }
}
