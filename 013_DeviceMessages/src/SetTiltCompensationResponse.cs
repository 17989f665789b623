/*
 * Empty reply to SetTiltCompensationRequest, sharing its id 6 and its name. It has no fields,
 * writes nothing, and parses by marking itself Complete without consuming any bytes.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [ResponseAttribute()]
    internal class SetTiltCompensationResponse : DeviceResponse<SetTiltCompensationResponse>
    {
        public SetTiltCompensationResponse()
        {
        }

        /// <summary>
        /// Same value as Func_Id and as SetTiltCompensationRequest.TypeId.
        /// </summary>
        public const byte TypeId = (byte)6;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)6; }
        }

        public override string Func_Name
        {
            get { return "SetTiltCompensation"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override TU16 DefaultTimeOut
        {
            // Zero, matching the request.
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There is nothing to read, so Complete is set without touching the reader.
                base.Parsed = ParsedStatus.Complete;
            }   
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
