/*
 * The empty reply to StartBounceRequest under interface 26, function 1. It has no fields and
 * writes no bytes, and parsing reads nothing and marks it Complete.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Response]
    class StartBounceResponse : Brimeto.Types.Devices.DeviceResponse<StartBounceResponse>
    {
        public StartBounceResponse()
        {
        }

        /// <summary>
        /// Equal to Func_Id and to StartBounceRequest's code.
        /// </summary>
        public const byte MessageCode = 1;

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
				return 1;
			}
		}

        public override string Func_Name
        {
            get
            {
                return "StartBounce";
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
                // Zero, the same as StartBounceRequest.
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
        /// Nothing is read from the reader. The message counts as fully parsed right away.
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
