/*
 * Describes the GetTemperatures request, function 1 on interface 32, which sends no data.
 * ToBinaryStream writes nothing. ParseBinaryStream reads nothing and sets Parsed to Complete, or
 * sets Failed and rethrows if that fails. Its identity fields and timeout mirror
 * GetTemperatures_Response.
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
    internal class GetTemperatures_Request : DeviceRequest<GetTemperatures_Request>
    {
        public const byte Id = 1;

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Function id 1 must stay equal to the Id constant and to the response's Func_Id.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 1;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "GetTemperatures";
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
        /// No bytes are read and count is ignored, so parsing never depends on the stream's
        /// content.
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
