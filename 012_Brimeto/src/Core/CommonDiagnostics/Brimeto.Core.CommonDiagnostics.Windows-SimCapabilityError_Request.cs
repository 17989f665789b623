/*
 * Describes the SimCapabilityError request, function 4 on interface 32, whose payload is a single
 * TU16 capability id. ToBinaryStream writes that value, and ParseBinaryStream unpacks it before
 * marking the message Complete. On any exception it marks Failed and rethrows. Unlike the other
 * requests in this set, its DefaultTimeOut is 0, the same value SimCapabilityError_Response
 * reports.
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
    internal class SimCapabilityError_Request : DeviceRequest<SimCapabilityError_Request>
    {
        /// <summary>
        /// The only payload field. It is written by ToBinaryStream and filled by ParseBinaryStream.
        /// </summary>
        private TU16 a_capabilityId;

        public const byte Id = 4;

        public TU16 CapabilityId
        {
            get
            {
                return this.a_capabilityId;
            }
            set
            {
                this.a_capabilityId = value;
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
        /// Returns 0, where the other requests in this interface return 2.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets a fresh TU16 so that serializing before any value is assigned still has something
        /// to write.
        /// </summary>
        public SimCapabilityError_Request()
        {
            this.a_capabilityId = new TU16();
        }

        public SimCapabilityError_Request(TU16 capabilityId)
        {
            this.a_capabilityId = capabilityId;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is this one TU16.
                this.a_capabilityId.ToBinaryStream(writer);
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
                // Reads exactly one TU16 and ignores count, leaving any further bytes in the
                // reader.
                reader.UnPack<TU16>(out this.a_capabilityId);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Recording Failed before rethrowing lets the caller tell an interrupted parse
                // from a completed one.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
