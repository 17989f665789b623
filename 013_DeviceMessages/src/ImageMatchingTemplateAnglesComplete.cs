using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// Event sent from the server to the controller.
    /// This event is used to return the angle and standard deviation upon completing Get.
    /// </summary>
    [DeviceEventAttribute()]
    class ImageMatchingTemplateAnglesComplete : DeviceEventFromServer<ImageMatchingTemplateAnglesComplete> {
        /// <summary>
        /// Event id 1 is used under interface 0x35, not 0x27, so it does not clash with function 1
        /// on the camera interface.
        /// </summary>
        public const byte FunctionId = 0x01;
        PositionPairValue _angle;
        PositionPairValue _standardDeviation;


        /// <summary>
        /// Both values start as fresh PositionPairValue instances, so neither is null before
        /// parsing.
        /// </summary>
        public ImageMatchingTemplateAnglesComplete()
            : base() {
            // Replaced in full by ParseBinaryStream when an event arrives.
            _angle = new PositionPairValue();
            _standardDeviation = new PositionPairValue();
        }

        /// <summary>
        /// Stores both pairs as given, without checking them.
        /// </summary>
        public ImageMatchingTemplateAnglesComplete(PositionPairValue angle, PositionPairValue standardDeviation)
            : base() {
            _angle = angle;
            _standardDeviation = standardDeviation;
        }

        /// <summary>
        /// Angle to target.
        /// </summary>
        public PositionPairValue Angle {
            get { return _angle; }
            set { _angle = value; }
        }
        /// <summary>
        /// Standard deviation of template angle measurement.
        /// </summary>
        public PositionPairValue StandardDeviation {
            get { return _standardDeviation; }
            set { _standardDeviation = value; }
        }

        /// <summary>
        /// Id of function. All functions must have an Id unique within an interface.
        /// Messages created by hand-code should use Ids from 0x80-0xFF.
        /// Id should not be changed, after a function has been released.
        /// </summary>
        public override byte Func_Id {
            // Must stay equal to FunctionId.
            get { return 0x01; }
        }
        
        [DefaultValue(false)]
        public override bool IsInternal {
            get {
                return false;
            }
        }

        /// <summary>
        /// Name of the function. Name should be unique within a interface
        /// </summary>
        public override string Func_Name {
            // The name keeps the Get prefix even though the class name drops it; the name is a
            // separate string and does not follow the class name.
            get { return "GetImageMatchingTemplateAnglesComplete"; }
        }
        
        /// <summary>
        /// Interface that the function(Request,Response,Event) is defined in.
        /// All Interfaces must have an Id unique within a server
        /// Messages created by hand-code should use Ids from 0x80-0xFF
        /// </summary>
        public override byte Func_InterfaceId {
            // The event interface id differs from the camera request interface 0x27.
            get { return 0x35; }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
            // Wire order is angle first, then standard deviation; parsing must read in the same
            // order.
            try {
                // Throws if Angle has been set to null.
                this._angle.ToBinaryStream(writer);
                this._standardDeviation.ToBinaryStream(writer);
            }
            catch (System.Exception) {
                throw;
            }
        }


        /// <summary>
        /// Parses the content of the datastream and populates the message.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count) {
            // Reads the two pairs in the same order ToBinaryStream writes them; count is not used.
            try {
                Globals.UnPack<PositionPairValue>(reader, out this._angle);
                // If this read fails, the angle already read stays overwritten.
                Globals.UnPack<PositionPairValue>(reader, out this._standardDeviation);
                // Set only after both pairs have been read.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // Any failure sets NOP and rethrows so the caller sees the original exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
