/*
 * Describes the SimCapabilityError reply, function 4 on interface 32, which carries no payload.
 * ToBinaryStream writes no bytes, and ParseBinaryStream consumes none before setting Parsed to
 * Complete. Its DefaultTimeOut of 0 matches SimCapabilityError_Request rather than the value 2
 * used by the other functions here.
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
    internal class SimCapabilityError_Response : DeviceResponse<SimCapabilityError_Response>
    {
        public const byte Id = 4;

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
                return 4;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SimCapabilityError";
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
        /// Same 0 as the request. The other function pairs in this interface use 2.
        /// </summary>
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
        /// count and the reader are unused. The catch sets Failed and rethrows only if the status
        /// assignment throws.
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
