/*
 * Asks, under interface 26, function 4, for bouncing to stop without naming a device. It has no
 * fields, so it writes and reads no payload bytes, and parsing only sets the status to Complete.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Request]
    class StopBounceAllRequest : Brimeto.Types.Devices.DeviceRequest<StopBounceAllRequest>
    {
        public StopBounceAllRequest()
        {
        }

        /// <summary>
        /// The value 4 is also TimeSyncTestCompleteEvent's id under this interface. Only the
        /// message kind separates the two.
        /// </summary>
        public const byte MessageCode = 4;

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
				return 4;
			}
		}

        public override string Func_Name
        {
            get
            {
                return "StopBounceAll";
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
                // Zero, as in the other bounce requests.
                return (global::Brimeto.Types.TU16)(0);
            }
        }

        /// <summary>
        /// Writes nothing, because the request has no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads nothing and marks the message Complete.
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
