/*
 * Represents the reply to function 19 on interface 27, which has no fields. ToBinaryStream writes
 * nothing. ParseBinaryStream reads nothing from the stream and sets Parsed to Complete.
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
    internal class SetCameraCollimationCalibrationResponse : DeviceResponse<SetCameraCollimationCalibrationResponse>
    {
        /// <summary>
        /// Equals SetCameraCollimationCalibrationRequest.FunctionId, which lets the reply be
        /// matched to that request by id.
        /// </summary>
        public const byte FunctionId = 19;

        public SetCameraCollimationCalibrationResponse()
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
                return SetCameraCollimationCalibrationResponse.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SetCameraCollimationCalibration";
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
                // Returns 0, the same value as the request.
                return 0;
            }
        }

        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        

        /// <summary>
        /// Nothing is read from reader, so the stream position is the same on return as on entry.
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
