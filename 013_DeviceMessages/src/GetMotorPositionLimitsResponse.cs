using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Response from command GetMotorPositionLimits: the lowest and the highest focus stepper
    /// position.
    /// </summary>
    [Response]
    internal class GetMotorPositionLimitsResponse : DeviceResponse<GetMotorPositionLimitsResponse>
    {
        private TU16 minPosition;
        private TU16 maxPosition;

        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x09;
        /// <summary>
        /// This id, together with interface 22, identifies the message. It differs from
        /// GetMotorPositionResponse, which is 0x08.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public GetMotorPositionLimitsResponse()
        {
            minPosition = new TU16();
            maxPosition = new TU16();
        }

        public GetMotorPositionLimitsResponse(TU16 minPosition, TU16 maxPosition)
        {
            this.minPosition = minPosition;
            this.maxPosition = maxPosition;
        }

        public TU16 MinPosition
        {
            get { return minPosition; }
            set { minPosition = value; }
        }

        public TU16 MaxPosition
        {
            get { return maxPosition; }
            set { maxPosition = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetMotorPositionLimits"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The lower limit is written before the upper one.
                minPosition.ToBinaryStream(writer);
                // This order must match ParseBinaryStream, which reads the lower limit first.
                maxPosition.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The fields are assigned as they are read. If the second read fails, minPosition
                // is already new while maxPosition keeps its old value. Parsed is then marked
                // Failed and the exception is rethrown.
                Globals.UnPack<TU16>(reader, out minPosition);
                Globals.UnPack<TU16>(reader, out maxPosition);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
