/*
 * Reports interim bounce statistics for one target device as a server-sent event under interface
 * 26, function 3. Compared with BounceCompleteEvent, it puts a TU16 TargetDeviceAddr first and has
 * no BounceTimeTotal. The two payloads therefore differ in both length and field order, and
 * neither can be read with the other's layout. ToBinaryStream and ParseBinaryStream walk the same
 * seven fields in the same order. Parsing ends with the Parsed status set to Complete, or to
 * Failed when any read throws.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.DeviceEvent]
    class BounceProgressEvent : Brimeto.Types.Devices.DeviceEventFromServer<BounceProgressEvent>
    {
        private Brimeto.Types.TU16 m_TargetDeviceAddr;
        private BounceConfig m_Minimum;
        private BounceConfig m_Maximum;
        private Brimeto.Types.TD64 m_BounceTimeAverage;
        private Brimeto.Types.TU32 m_PacketsInTotal;
        private Brimeto.Types.TU16 m_PacketSizeAverage;
        private Brimeto.Types.TU32 m_TimeOutsTotal;

        /// <summary>
        /// Starts every field at a fresh default, so serializing an unset instance does not depend
        /// on a caller having assigned anything.
        /// </summary>
        public BounceProgressEvent()
        {
            this.m_TargetDeviceAddr = new global::Brimeto.Types.TU16();
            this.m_Minimum = new BounceConfig();
            this.m_Maximum = new BounceConfig();
            this.m_BounceTimeAverage = new global::Brimeto.Types.TD64();
            this.m_PacketsInTotal = new global::Brimeto.Types.TU32();
            this.m_PacketSizeAverage = new global::Brimeto.Types.TU16();
            this.m_TimeOutsTotal = new global::Brimeto.Types.TU32();
        }

        /// <summary>
        /// Copies the arguments into the fields without checks. The parameter order is the wire
        /// order, with the target address first.
        /// </summary>
        public BounceProgressEvent(Brimeto.Types.TU16 targetDeviceAddr,
                              BounceConfig minimum,
                              BounceConfig maximum,
                              Brimeto.Types.TD64 bounceTimeAverage,
                              Brimeto.Types.TU32 packetsInTotal,
                              Brimeto.Types.TU16 packetSizeAverage,
                              Brimeto.Types.TU32 timeOutsTotal)
        {
            this.m_TargetDeviceAddr = targetDeviceAddr;
            this.m_Minimum = minimum;
            this.m_Maximum = maximum;
            this.m_BounceTimeAverage = bounceTimeAverage;
            this.m_PacketsInTotal = packetsInTotal;
            this.m_PacketSizeAverage = packetSizeAverage;
            this.m_TimeOutsTotal = timeOutsTotal;
        }

        /// <summary>
        /// Kept equal to Func_Id. The value 3 is shared with StartBounceAllRequest and
        /// StartBounceAllResponse under the same interface, so the id alone does not identify this
        /// message.
        /// </summary>
        public const byte MessageCode = 3;

        public Brimeto.Types.TU16 TargetDeviceAddr { get { return this.m_TargetDeviceAddr; } set { this.m_TargetDeviceAddr = value; } }
        public BounceConfig Minimum { get { return this.m_Minimum; } set { this.m_Minimum = value; } }
        public BounceConfig Maximum { get { return this.m_Maximum; } set { this.m_Maximum = value; } }
        public Brimeto.Types.TD64 BounceTimeAverage { get { return this.m_BounceTimeAverage; } set { this.m_BounceTimeAverage = value; } }
        public Brimeto.Types.TU32 PacketsInTotal { get { return this.m_PacketsInTotal; } set { this.m_PacketsInTotal = value; } }
        public Brimeto.Types.TU16 PacketSizeAverage { get { return this.m_PacketSizeAverage; } set { this.m_PacketSizeAverage = value; } }
        public Brimeto.Types.TU32 TimeOutsTotal { get { return this.m_TimeOutsTotal; } set { this.m_TimeOutsTotal = value; } }

		public override byte Func_Id 
		{
			get 
			{
				// Same value as MessageCode.
				return 3;
			}
		}

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "BounceProgress";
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
        /// The target address goes out first, then the two BounceConfig values, then the four
        /// statistics. ParseBinaryStream relies on exactly this sequence.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           try {
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_TargetDeviceAddr)).ToBinaryStream(writer);
              this.m_Minimum.ToBinaryStream(writer);
              this.m_Maximum.ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_BounceTimeAverage)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_PacketsInTotal)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_PacketSizeAverage)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_TimeOutsTotal)).ToBinaryStream(writer);
           }
           catch (System.Exception) {
              // Rethrows the original exception unchanged. Bytes already written are left in the
              // writer.
              throw;
              
           }
        }
    

        /// <summary>
        /// Mirrors ToBinaryStream field by field. Adding BounceTimeTotal here, as
        /// BounceCompleteEvent has it, would shift every later read unless the writer changed too.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                Brimeto.Types.Globals.UnPack(reader, out this.m_TargetDeviceAddr);
                Brimeto.Types.Globals.UnPack(reader, out this.m_Minimum);
                Brimeto.Types.Globals.UnPack(reader, out this.m_Maximum);
                Brimeto.Types.Globals.UnPack(reader, out this.m_BounceTimeAverage);
                Brimeto.Types.Globals.UnPack(reader, out this.m_PacketsInTotal);
                Brimeto.Types.Globals.UnPack(reader, out this.m_PacketSizeAverage);
                Brimeto.Types.Globals.UnPack(reader, out this.m_TimeOutsTotal);
                // Set only after the last field has been read successfully.
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // The fields read before the failure keep their new values and the rest keep their
               // old ones. Failed marks the object as incomplete before the exception propagates.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
