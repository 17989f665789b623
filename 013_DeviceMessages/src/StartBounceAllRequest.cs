/*
 * Asks, under interface 26, function 3, for bouncing to start without naming any target device.
 * The request carries only a BounceSizeType and a TU16 size. ToBinaryStream writes the enum
 * through WriteEnum and then the size, and ParseBinaryStream reads them back in that order.
 * StartBounceAllResponse shares this request's function id and name.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.Request]
    class StartBounceAllRequest : Brimeto.Types.Devices.DeviceRequest<StartBounceAllRequest>
    {
        private BounceSizeType m_SizeType;
        private Brimeto.Types.TU16 m_Size;

        public StartBounceAllRequest()
        {
            // PacketSize is the default size type, and Size starts as a default TU16.
            this.m_SizeType = BounceSizeType.PacketSize;
            this.m_Size = new global::Brimeto.Types.TU16();
        }

        public StartBounceAllRequest(BounceSizeType sizeType,
                                     Brimeto.Types.TU16 size)
        {
            this.m_SizeType = sizeType;
            this.m_Size = size; 
        }

        /// <summary>
        /// Matches Func_Id below.
        /// </summary>
        public const byte MessageCode = 3;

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
               
        /// <summary>
        /// Overrides the base timeout with zero. Each bounce request and response in this set
        /// returns the same value.
        /// </summary>
        public override global::Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return (global::Brimeto.Types.TU16)(0);
            }
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           try {
              // The enum comes first on the wire, so the reader has to decode the size type before
              // the size.
              Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<BounceSizeType>(this.m_SizeType, writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_Size)).ToBinaryStream(writer);
           }
           catch (System.Exception) {
              throw;
              
           }
        }
    

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                // ReadEnum's result is cast back to BounceSizeType before it is stored. The size
                // is read only after it, matching the write order.
                this.m_SizeType = (BounceSizeType)(Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<BounceSizeType>(reader));
                Brimeto.Types.Globals.UnPack(reader, out this.m_Size);
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // If the size read fails, SizeType already holds the newly read value. Failed flags
               // the partial state and the exception propagates.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
