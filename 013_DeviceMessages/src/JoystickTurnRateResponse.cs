/*
 * Describes the response to command 45 on interface 14, reported under the name
 * JoystickTurnRadPerSec. It carries no fields: ToBinaryStream writes nothing and ParseBinaryStream
 * reads no bytes.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class JoystickTurnRateResponse : DeviceResponse<JoystickTurnRateResponse>
    {
        public const byte CommandId = 45;

        public JoystickTurnRateResponse()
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
                return 45;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "JoystickTurnRadPerSec";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Ignores reader and count and marks the message Complete straight away. If the try body
        /// throws, the catch sets Failed and rethrows with a bare throw, which keeps the stack
        /// trace.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
