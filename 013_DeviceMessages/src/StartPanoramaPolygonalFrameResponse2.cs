/*
 * Describes the empty response for command 0x30 on interface 14, with the same id, name and
 * interface as StartPanoramaPolygonalFrameRequest2. It writes and reads no payload. Because it is
 * marked Obsolete, the compiler warns wherever it is used.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response, Obsolete]
    internal class StartPanoramaPolygonalFrameResponse2 : DeviceResponse<StartPanoramaPolygonalFrameResponse2>
    {
        public const byte CommandId = 0x30;

        public StartPanoramaPolygonalFrameResponse2()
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
                return 0x30;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartPanoramaPolygonalFrame";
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
        /// Consumes nothing from reader, ignores count and marks the message Complete. If the try
        /// body throws, Parsed becomes Failed before the exception propagates with its original
        /// stack trace.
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
