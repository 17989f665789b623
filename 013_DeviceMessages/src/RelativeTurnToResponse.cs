/*
 * Defines the reply to the RelativeTurnTo request, with the same function id, name, interface id
 * and timeout value as the request. The reply has no payload: writing emits nothing and parsing
 * reads nothing.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace
DeviceMessages
{
    [Response]
    class RelativeTurnToResponse : DeviceResponse<RelativeTurnToResponse>
    {
        /// <summary>
        /// Kept equal to Func_Id and to the request's FunctionCode.
        /// </summary>
        public const byte FunctionCode = 35;
        public RelativeTurnToResponse()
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
                return 35;
            }
        }


        public override string Func_Name
        {
            get
            {
                return "RelativeTurnTo";
            }
        }


        public override byte Func_InterfaceId
        {
            get
            {
                return 48;
            }
        }


        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Writes no bytes, because the reply carries no fields.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }


        /// <summary>
        /// Consumes nothing from the reader and only marks the reply as fully parsed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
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
