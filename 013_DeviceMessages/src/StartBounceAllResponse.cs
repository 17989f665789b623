/*
 * The empty reply to StartBounceAllRequest under interface 26, function 3. It has no fields, so
 * its payload has no bytes in either direction, and parsing marks it Complete without reading
 * anything.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Response]
    class StartBounceAllResponse : Brimeto.Types.Devices.DeviceResponse<StartBounceAllResponse>
    {
        public StartBounceAllResponse()
        {
        }

        /// <summary>
        /// Equal to Func_Id and to StartBounceAllRequest's code.
        /// </summary>
        public const byte MessageCode = 3;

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
				return 3;
			}
		}

        public override string Func_Name
        {
            get
            {
                return "StartBounceAll";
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
                // Zero, as in the request.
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
        /// Reads nothing from the reader. The only step is to mark the message Complete.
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
