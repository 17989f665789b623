/*
 * Describes the response to command 0x36 on interface 14, named StopMeasurement like its request.
 * It carries no fields: ToBinaryStream writes nothing and ParseBinaryStream consumes no bytes.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class StopMeasurementResponse2 : DeviceResponse<StopMeasurementResponse2>
    {
        public const byte CommandId = 0x36;

        public StopMeasurementResponse2()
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
                return 0x36;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopMeasurement";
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
        /// Leaves the reader untouched regardless of count and sets Parsed to Complete. A failure
        /// in the try body would set Failed and then rethrow with the stack trace intact.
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
