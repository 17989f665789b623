/*
 * Describes the empty response for command 0x31 on interface 14, sharing its id, name and
 * interface with StopPanoramaRequest2. Being Obsolete, it draws compiler warnings wherever it is
 * used.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response, Obsolete]
    internal class StopPanoramaResponse2 : DeviceResponse<StopPanoramaResponse2>
    {
        public const byte CommandId = 0x31;

        public StopPanoramaResponse2()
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
                return 0x31;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StopPanorama";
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
        /// Reads nothing from reader, ignores count and sets Parsed to Complete. If the try body
        /// throws, Parsed becomes Failed before a bare throw passes the exception on.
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
