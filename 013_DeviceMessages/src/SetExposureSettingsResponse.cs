using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages {
    /// <summary>
    /// Response from the server to the controller.
    /// This response is sent after the server has received and processed the SetExposureSettingsRequest.
    /// </summary>
    [ResponseAttribute()]
    class SetExposureSettingsResponse : DeviceResponse<SetExposureSettingsResponse> {
        /// <summary>
        /// Same id as the request, so a response is matched to its request by interface and
        /// function id.
        /// </summary>
        public const byte FunctionId = 0x06;


        /// <summary>
        /// No fields; this response only confirms the request was processed.
        /// </summary>
        public SetExposureSettingsResponse()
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
            // Same interface as the request; a different value here would stop the pairing.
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
            // The body is empty, so nothing is read from the reader and count is ignored.
            try {
                // Marked as passed as soon as it arrives, since there is no payload to check.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception) {
                // On any failure the status returns to NOP before the exception goes on to the
                // caller.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
