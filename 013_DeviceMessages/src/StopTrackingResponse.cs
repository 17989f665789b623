/*
 * Empty reply to StopTrackingRequest, sharing its id 4 and name. It has no fields, writes nothing,
 * and marks itself Complete on parse without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [ResponseAttribute()]
    internal class StopTrackingResponse : DeviceResponse<StopTrackingResponse>
    {
        public StopTrackingResponse()
        {
        }

        /// <summary>
        /// Same value as Func_Id and as StopTrackingRequest.TypeId.
        /// </summary>
        public const byte TypeId = (byte)4;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)4; }
        }

        public override string Func_Name
        {
            get { return "StopTracking"; }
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
                // There is no payload, so Complete is set at once and the reader keeps its
                // position.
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
