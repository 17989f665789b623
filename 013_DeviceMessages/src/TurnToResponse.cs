/*
 * Empty reply to TurnToRequest, sharing its id 8 and name TurnTo. It has no fields, writes no
 * bytes, and parses by marking itself Complete without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [ResponseAttribute()]
    internal class TurnToResponse : DeviceResponse<TurnToResponse>
    {
        public TurnToResponse()
        {
        }

        /// <summary>
        /// Same value as Func_Id and as TurnToRequest.TypeId.
        /// </summary>
        public const byte TypeId = (byte)8;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)8; }
        }

        public override string Func_Name
        {
            get { return "TurnTo"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override TU16 DefaultTimeOut
        {
            // Zero, matching TurnToRequest.
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There is no payload, so the reader is untouched and Complete is set at once.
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
