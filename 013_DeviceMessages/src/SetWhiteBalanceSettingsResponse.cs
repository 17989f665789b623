using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// Response from the server to the controller.
    /// This response is sent after the server has received and processed the SetWhiteBalanceSettingsRequest.
    /// </summary>
    [ResponseAttribute()]
    class SetWhiteBalanceSettingsResponse : DeviceResponse<SetWhiteBalanceSettingsResponse> {
        /// <summary>
        /// Same id as SetWhiteBalanceSettingsRequest; request and response are paired by this
        /// value.
        /// </summary>
        public const byte FunctionId = 0x07;


        /// <summary>
        /// No fields; the response only confirms the request was handled.
        /// </summary>
        public SetWhiteBalanceSettingsResponse()
            : base() {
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
            // Must stay equal to FunctionId and to the request's Func_Id.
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
            // Shares interface 0x27 with the request.
            get { return 0x27; }
        }
       
       /// <summary>
        /// This specifies the default to be used by the server.
        /// If the controller wants to specify its own timeout used in the Call() command to the server,
        /// then the controller will override this value.
        /// </summary>
        public override TU16 DefaultTimeOut {
            // Kept equal to the request's timeout of two.
            get { return new TU16(2); }
        }

        /// <summary>
        /// Parses the content of the message (the datastream) from the message object.
        /// This method needs to be implemented by the specific message
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
        }


        /// <summary>
        /// Parses the content of the datastream and populates the message.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
            // Nothing to read, so the reader is not touched and count is ignored.
            try {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // Sets NOP before rethrowing so a failed parse is never left marked as passed.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
