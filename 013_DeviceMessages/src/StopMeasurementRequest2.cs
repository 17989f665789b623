/*
 * Describes the payload-free request for command 0x36 on interface 14, named StopMeasurement.
 * Neither serialization method handles any data, and its id, name and interface match
 * StopMeasurementResponse2.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request]
    internal class StopMeasurementRequest2 : DeviceRequest<StopMeasurementRequest2>
    {
        public const byte CommandId = 0x36;

        public StopMeasurementRequest2()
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
        /// Reads nothing, ignores count and marks the message Complete. The catch sets Failed and
        /// rethrows the original exception.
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
