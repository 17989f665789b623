/*
 * Describes the response to command 0x33 on interface 14, under the name StartSearchRelative. It
 * holds no data, and its ToBinaryStream writes nothing.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response]
    internal class StartSearchRelativeResponse : DeviceResponse<StartSearchRelativeResponse>
    {
        public const byte CommandId = 0x33;

        public StartSearchRelativeResponse()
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
                return 0x33;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartSearchRelative";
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
        /// Ignores reader and count and sets Parsed to Complete at once. If that throws, the catch
        /// sets Failed and rethrows the same exception, keeping its stack trace.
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
