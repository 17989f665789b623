/*
 * Asks for bouncing to start with one device, named by a TU16 target address, under interface 26,
 * function 1. The request also carries a BounceSizeType and a TU16 size. ParseBinaryStream reads
 * the address first, then the enum through ReadEnum, then the size. Compared with
 * StartBounceAllRequest, the payload has the address in front.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Request]
    class StartBounceRequest : Brimeto.Types.Devices.DeviceRequest<StartBounceRequest>
    {
        private Brimeto.Types.TU16 m_TargetDeviceAddr;
        private BounceSizeType m_SizeType;
        private Brimeto.Types.TU16 m_Size;

        /// <summary>
        /// Gives each field a default: a fresh TU16 for the address and size, and PacketSize for
        /// the size type.
        /// </summary>
        public StartBounceRequest()
        {
            this.m_TargetDeviceAddr = new global::Brimeto.Types.TU16();
            this.m_SizeType = BounceSizeType.PacketSize;
            this.m_Size = new global::Brimeto.Types.TU16();
        }

        /// <summary>
        /// Stores the arguments as given. Their order is the order in which ParseBinaryStream reads
        /// them.
        /// </summary>
        public StartBounceRequest(Brimeto.Types.TU16 targetDeviceAddr,
                                  BounceSizeType sizeType,
                                  Brimeto.Types.TU16 size)
        {
            this.m_TargetDeviceAddr = targetDeviceAddr;
            this.m_SizeType = sizeType;
            this.m_Size = size; 
        }

        /// <summary>
        /// Shares the value 1 with StartBounceResponse, the reply of the same name.
        /// </summary>
        public const byte MessageCode = 1;

        public Brimeto.Types.TU16 TargetDeviceAddr { get { return this.m_TargetDeviceAddr; } set { this.m_TargetDeviceAddr = value; } }
        public BounceSizeType SizeType { get { return this.m_SizeType; } set { this.m_SizeType = value; } }
        public Brimeto.Types.TU16 Size { get { return this.m_Size; } set { this.m_Size = value; } }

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
                // Zero, the same as the other bounce requests.
                return (global::Brimeto.Types.TU16)(0);
            }
        }

        /// <summary>
        /// The sequence is address, then enum, then size. Because the enum comes second, an offset
        /// error in the address read shifts the enum decode as well.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                Brimeto.Types.Globals.UnPack(reader, out this.m_TargetDeviceAddr);
                this.m_SizeType = (BounceSizeType)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<BounceSizeType>(reader));
                Brimeto.Types.Globals.UnPack(reader, out this.m_Size);
                // Reached only after all three reads have succeeded.
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // Earlier fields keep what was read, later ones keep their old values. Failed marks
               // this before the exception propagates.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
