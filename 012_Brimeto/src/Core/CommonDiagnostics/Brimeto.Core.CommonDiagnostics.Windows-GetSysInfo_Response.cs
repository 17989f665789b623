/*
 * Describes the GetSysInfo reply, whose only payload is one TU32 exposed as ProductOsBuild.
 * ParseBinaryStream unpacks that value and marks the message Complete. On any exception it marks
 * it Failed and rethrows. ToBinaryStream writes the same single value. Function id 3, the name,
 * interface 32 and timeout 2 match GetSysInfo_Request.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Core.CommonDiagnostics;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
namespace Brimeto.Core.CommonDiagnostics
{
    [Response]
    internal class GetSysInfo_Response : DeviceResponse<GetSysInfo_Response>
    {
        private TU32 a_productOsBuild;

        public const byte Id = 3;

        public TU32 ProductOsBuild
        {
            get
            {
                return this.a_productOsBuild;
            }
            set
            {
                this.a_productOsBuild = value;
            }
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
                return 3;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetSysInfo";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 32;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gives the field a fresh TU32 so that serializing an unparsed response still has a value
        /// to write.
        /// </summary>
        public GetSysInfo_Response()
        {
            this.a_productOsBuild = new TU32();
        }

        public GetSysInfo_Response(TU32 productOsBuild)
        {
            this.a_productOsBuild = productOsBuild;
        }

        /// <summary>
        /// The payload is the lone TU32, so the output is whatever TU32's ToBinaryStream writes.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.a_productOsBuild.ToBinaryStream(writer);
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
                // Reads exactly one TU32 and ignores count. Any trailing bytes are left in the
                // reader.
                reader.UnPack<TU32>(out this.a_productOsBuild);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is set before the rethrow so the status reflects the interrupted parse.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
