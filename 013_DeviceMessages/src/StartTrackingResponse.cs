/*
 * Empty reply to StartTrackingRequest, sharing its id 3 and name StartTracking. It has no fields,
 * writes no bytes, and parses by marking itself Complete without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [ResponseAttribute()]
    internal class StartTrackingResponse : DeviceResponse<StartTrackingResponse>
    {
        public StartTrackingResponse()
        {
        }

        /// <summary>
        /// Same value as Func_Id and as StartTrackingRequest.TypeId.
        /// </summary>
        public const byte TypeId = (byte)3;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)3; }
        }

        public override string Func_Name
        {
            get { return "StartTracking"; }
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
                // There is no payload, so the reader is left untouched and Complete is set at
                // once.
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
