/*
 * The empty reply to StopBounceRequest under interface 26, function 2. It has no fields, writes no
 * bytes, and marks itself Complete on parse without reading anything.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Response]
    class StopBounceResponse : Brimeto.Types.Devices.DeviceResponse<StopBounceResponse>
    {
        public StopBounceResponse()
        {
        }

        /// <summary>
        /// Equal to Func_Id and to StopBounceRequest's code.
        /// </summary>
        public const byte MessageCode = 2;

        [System.ComponentModel.DefaultValue(false)]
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
                return "StopBounce";
            }
        }

		public override byte Func_InterfaceId 
		{
			get 
			{
                return 26;
			}
		}
               
        public override global::Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                // Zero, the same as StopBounceRequest.
                return (global::Brimeto.Types.TU16)(0);
            }
        }

        /// <summary>
        /// Writes nothing, because the reply has no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Nothing is read from the reader. Parsing only records Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
