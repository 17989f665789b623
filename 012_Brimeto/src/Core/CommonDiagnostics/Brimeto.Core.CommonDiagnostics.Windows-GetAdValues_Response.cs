/*
 * Describes the reply to GetAdValues: a TArray of AdConverter records, each holding its own
 * channel readings. ParseBinaryStream fills that array from the reader and sets Parsed to
 * Complete. If that fails, it sets Parsed to Failed and rethrows. ToBinaryStream writes the same
 * array out. Function id 2, the name, interface 32 and timeout 2 match GetAdValues_Request.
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
    internal class GetAdValues_Response : DeviceResponse<GetAdValues_Response>
    {
        private TArray<AdConverter> a_adConverters;

        public const byte Id = 2;

        /// <summary>
        /// The getter and setter convert between the stored TArray and an AdConverter[] using
        /// TArray's conversion operators.
        /// </summary>
        public AdConverter[] AdConverters
        {
            get
            {
                return (AdConverter[])this.a_adConverters;
            }
            set
            {
                this.a_adConverters = value;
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

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Starts with an empty TArray, so a response that has not been parsed still has an array
        /// to write.
        /// </summary>
        public GetAdValues_Response()
        {
            this.a_adConverters = new TArray<AdConverter>();
        }

        public GetAdValues_Response(TArray<AdConverter> adConverters)
        {
            this.a_adConverters = adConverters;
        }

        /// <summary>
        /// The whole payload is the converter array, so the output is exactly what TArray's
        /// ToBinaryStream produces.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.a_adConverters.ToBinaryStream(writer);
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
                // One UnPack call replaces the whole converter list. count is not consulted, so
                // the array's own encoding decides how many bytes are read.
                reader.UnPack<TArray<AdConverter>>(out this.a_adConverters);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is recorded before the rethrow, so code that catches the exception can
                // still see that parsing did not finish.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
