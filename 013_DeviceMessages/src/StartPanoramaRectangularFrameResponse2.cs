/*
 * Describes the empty response for command 0x2f on interface 14, with the same id, name and
 * interface as StartPanoramaRectangularFrameRequest2. It is marked Obsolete; its ToBinaryStream
 * writes nothing and its ParseBinaryStream reads nothing.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Response, Obsolete]
    internal class StartPanoramaRectangularFrameResponse2 : DeviceResponse<StartPanoramaRectangularFrameResponse2>
    {
        public const byte CommandId = 0x2f;

        public StartPanoramaRectangularFrameResponse2()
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
                return 0x2f;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartPanoramaRectangularFrame";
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
        /// Leaves the reader position unchanged whatever count says and sets Parsed to Complete. On
        /// the catch path it sets Failed and rethrows with the original stack trace.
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
