/*
 * Describes the request for command 0x31 on interface 14, named StopPanorama, with an empty
 * payload. It is marked Obsolete, like the panorama start requests at 0x2f and 0x30, so using it
 * draws compiler warnings.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Obsolete, Request]
    internal class StopPanoramaRequest2 : DeviceRequest<StopPanoramaRequest2>
    {
        public const byte CommandId = 0x31;

        public StopPanoramaRequest2()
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
        /// Consumes no bytes and ignores count before marking the message Complete. The catch
        /// records Failed and rethrows unchanged.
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
