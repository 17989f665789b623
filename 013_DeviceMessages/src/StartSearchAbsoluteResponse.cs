/*
 * Describes the response to command 50 on interface 14, under the same name as
 * StartSearchAbsoluteRequest. It has no fields, writes nothing and reads nothing.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class StartSearchAbsoluteResponse : DeviceResponse<StartSearchAbsoluteResponse>
    {
        public const byte CommandId = 50;

        public StartSearchAbsoluteResponse()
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
                return 50;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartSearchAbsolute";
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
        /// Reads no bytes, so any payload length that count indicates is left unread by this
        /// method. Parsed is set to Complete, or to Failed just before a rethrow if the try body
        /// throws.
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
