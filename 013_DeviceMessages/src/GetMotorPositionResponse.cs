using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Response from command GetMotorPosition: the focus stepper position, in the 16-bit width that
    /// StepperMoveToPosRequest moves to.
    /// </summary>
    [Response]
    internal class GetMotorPositionResponse : DeviceResponse<GetMotorPositionResponse>
    {
        private TU16 position;

        /// <summary>
        /// Type Id of response
        /// </summary>
        public const byte ResponseId = 0x08;
        /// <summary>
        /// This id, together with interface 22, identifies the message. It differs from
        /// GetMotorPositionLimitsResponse, which is 0x09.
        /// </summary>
        public override byte Func_Id { get { return ResponseId; } }

        public GetMotorPositionResponse()
        {
            position = new TU16();
        }

        public GetMotorPositionResponse(TU16 position)
        {
            this.position = position;
        }

        /// <summary>
        /// The value keeps the 16-bit width, so it can be passed to StepperMoveToPosRequest without
        /// conversion.
        /// </summary>
        public TU16 Position
        {
            get { return position; }
            set { position = value; }
        }

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override string Func_Name { get { return "GetMotorPosition"; } }
        public override byte Func_InterfaceId { get { return 22; } }
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                position.ToBinaryStream(writer);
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
                // The body is one TU16. A failed read marks Parsed as Failed and rethrows the
                // exception.
                Globals.UnPack<TU16>(reader, out position);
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
