/*
 * Describes the GetSysInfo request, function 3 on interface 32, with no payload in either
 * direction. Serializing writes no bytes, and parsing consumes none before setting Parsed to
 * Complete. Id, name, interface and timeout are the same as in GetSysInfo_Response.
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
    [Request]
    internal class GetSysInfo_Request : DeviceRequest<GetSysInfo_Request>
    {
        public const byte Id = 3;

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Function id 3 is also held by the Id constant above and by the matching response.
        /// </summary>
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

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// The reader and count go unused. Parsing only records Complete, or records Failed and
        /// rethrows if that assignment throws.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
