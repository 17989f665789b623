/*
 * Describes the GetTemperatures reply, a TArray of Temperature records exposed as a plain array
 * through TArray's conversions. ParseBinaryStream unpacks the array and marks the message
 * Complete, or marks it Failed and rethrows. ToBinaryStream writes the same array. Function id 1,
 * the name, interface 32 and timeout 2 match GetTemperatures_Request.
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
    internal class GetTemperatures_Response : DeviceResponse<GetTemperatures_Response>
    {
        private TArray<Temperature> a_temperatures;

        public const byte Id = 1;

        /// <summary>
        /// Reading converts the TArray to a Temperature[], and assigning an array converts it back
        /// to a TArray.
        /// </summary>
        public Temperature[] Temperatures
        {
            get
            {
                return (Temperature[])this.a_temperatures;
            }
            set
            {
                this.a_temperatures = value;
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

        /// <summary>
        /// An empty TArray is set up front, so an unparsed response can still be serialized.
        /// </summary>
        public GetTemperatures_Response()
        {
            this.a_temperatures = new TArray<Temperature>();
        }

        public GetTemperatures_Response(TArray<Temperature> temperatures)
        {
            this.a_temperatures = temperatures;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.a_temperatures.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// count is not consulted. The TArray encoding alone decides how much of the reader is
        /// consumed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The unpacked array replaces the field entirely; it is not merged with earlier
                // contents.
                reader.UnPack<TArray<Temperature>>(out this.a_temperatures);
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
