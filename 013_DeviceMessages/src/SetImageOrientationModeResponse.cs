/*
 * Represents the reply to function 20 on interface 27, which has no fields. ToBinaryStream writes
 * nothing. ParseBinaryStream leaves the reader untouched and sets Parsed to Complete.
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
    /// Response
    /// </summary>
    [Response]
    internal class SetImageOrientationModeResponse : DeviceResponse<SetImageOrientationModeResponse>
    {
        /// <summary>
        /// Equals SetImageOrientationModeRequest.FunctionId, so the reply pairs with that request
        /// by id.
        /// </summary>
        public const byte FunctionId = 20;

        public SetImageOrientationModeResponse()
        {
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
                return SetImageOrientationModeResponse.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetImageOrientationMode";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                // Returns 0, like its request.
                return 0;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
         public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        

        /// <summary>
        /// No bytes are read, so the reader's position does not move.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                //set parsed state
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
