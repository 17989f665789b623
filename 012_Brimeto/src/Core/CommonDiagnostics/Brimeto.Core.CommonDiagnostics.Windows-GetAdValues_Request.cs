/*
 * Describes the GetAdValues request, function 2 on interface 32. It carries no payload:
 * ToBinaryStream writes nothing, and ParseBinaryStream reads nothing before marking itself
 * complete. Its function id, name, interface and default timeout all match GetAdValues_Response.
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
    internal class GetAdValues_Request : DeviceRequest<GetAdValues_Request>
    {
        public const byte Id = 2;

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
                return 2;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetAdValues";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// The literal 2 becomes a TU16 through an implicit conversion. The response class reports
        /// the same timeout.
        /// </summary>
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
        /// count is ignored and no bytes are consumed. The catch marks Failed and rethrows if the
        /// assignment itself throws.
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
