/*
 * Asks, under interface 26, function 2, for bouncing to stop for one device, named by a TU16
 * target address. The payload is that address alone: ToBinaryStream writes it through its
 * DeviceValueType form and ParseBinaryStream reads it back with UnPack. StopBounceResponse is the
 * fieldless reply of the same name and id.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Request]
    class StopBounceRequest : Brimeto.Types.Devices.DeviceRequest<StopBounceRequest>
    {
        private Brimeto.Types.TU16 m_TargetDeviceAddr;

        public StopBounceRequest()
        {
            // Starts the address at a default TU16, so serializing an unset request still writes a
            // value.
            this.m_TargetDeviceAddr = new global::Brimeto.Types.TU16();
        }

        public StopBounceRequest(Brimeto.Types.TU16 targetDeviceAddr)
        {
            // Stores the address without a range check.
            this.m_TargetDeviceAddr = targetDeviceAddr; 
        }

        /// <summary>
        /// Shared with StopBounceResponse. BounceCompleteEvent also uses 2 under interface 26.
        /// </summary>
        public const byte MessageCode = 2;

        public Brimeto.Types.TU16 TargetDeviceAddr { get { return this.m_TargetDeviceAddr; } set { this.m_TargetDeviceAddr = value; } }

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
                // Zero, the same as the other bounce requests.
                return (global::Brimeto.Types.TU16)(0);
            }
        }

        /// <summary>
        /// Writes the single address field and nothing else.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           try {
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_TargetDeviceAddr)).ToBinaryStream(writer);
           }
           catch (System.Exception) {
              // Rethrows the original exception unchanged.
              throw;
              
           }
        }
    

        /// <summary>
        /// Reads the one address field that ToBinaryStream writes.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                Brimeto.Types.Globals.UnPack(reader, out this.m_TargetDeviceAddr);
                // Set only after the address has been read successfully.
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // On a failed read, Failed is recorded before the exception propagates.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
