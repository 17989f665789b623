/*
 * Carries the final statistics of a bounce run as a server-sent device event under interface 26,
 * function 2. The statistics are two BounceConfig values for minimum and maximum, the average and
 * total bounce time as TD64, the total packet and time-out counts as TU32, and the average packet
 * size as TU16. ToBinaryStream writes the seven fields in a fixed order and ParseBinaryStream
 * reads them back in that same order, so together the two methods define the payload layout.
 * Parsing marks the instance Complete only after every field has been read, and Failed as soon as
 * any read throws.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.DeviceEvent]
    class BounceCompleteEvent : Brimeto.Types.Devices.DeviceEventFromServer<BounceCompleteEvent>
    {
        private BounceConfig m_Minimum;
        private BounceConfig m_Maximum;
        private Brimeto.Types.TD64 m_BounceTimeAverage;
        private Brimeto.Types.TU32 m_PacketsInTotal;
        private Brimeto.Types.TU16 m_PacketSizeAverage;
        private Brimeto.Types.TD64 m_BounceTimeTotal;
        private Brimeto.Types.TU32 m_TimeOutsTotal;

        /// <summary>
        /// Gives every field a fresh default value, so an instance can be serialized, or used as
        /// the target of ParseBinaryStream, before any property is set.
        /// </summary>
        public BounceCompleteEvent()
        {
            this.m_Minimum = new BounceConfig();
            this.m_Maximum = new BounceConfig();
            this.m_BounceTimeAverage = new global::Brimeto.Types.TD64();
            this.m_PacketsInTotal = new global::Brimeto.Types.TU32();
            this.m_PacketSizeAverage = new global::Brimeto.Types.TU16();
            this.m_BounceTimeTotal = new global::Brimeto.Types.TD64();
            this.m_TimeOutsTotal = new global::Brimeto.Types.TU32();
        }

        /// <summary>
        /// Stores each argument as given, without range or null checks. The parameter order matches
        /// the order in which the fields are written and read.
        /// </summary>
        public BounceCompleteEvent(BounceConfig minimum,
                              BounceConfig maximum,
                              Brimeto.Types.TD64 bounceTimeAverage,
                              Brimeto.Types.TU32 packetsInTotal,
                              Brimeto.Types.TU16 packetSizeAverage,
                              Brimeto.Types.TD64 bounceTimeTotal,
                              Brimeto.Types.TU32 timeOutsTotal)
        {
            this.m_Minimum = minimum;
            this.m_Maximum = maximum;
            this.m_BounceTimeAverage = bounceTimeAverage;
            this.m_PacketsInTotal = packetsInTotal;
            this.m_PacketSizeAverage = packetSizeAverage;
            this.m_BounceTimeTotal = bounceTimeTotal;
            this.m_TimeOutsTotal = timeOutsTotal;
        }

        /// <summary>
        /// Has to stay equal to Func_Id below; both are 2 here.
        /// </summary>
        public const byte MessageCode = 2;

        public BounceConfig Minimum { get { return this.m_Minimum; } set { this.m_Minimum = value; } }
        public BounceConfig Maximum { get { return this.m_Maximum; } set { this.m_Maximum = value; } }
        public Brimeto.Types.TD64 BounceTimeAverage { get { return this.m_BounceTimeAverage; } set { this.m_BounceTimeAverage = value; } }
        public Brimeto.Types.TU32 PacketsInTotal { get { return this.m_PacketsInTotal; } set { this.m_PacketsInTotal = value; } }
        public Brimeto.Types.TU16 PacketSizeAverage { get { return this.m_PacketSizeAverage; } set { this.m_PacketSizeAverage = value; } }
        public Brimeto.Types.TD64 BounceTimeTotal { get { return this.m_BounceTimeTotal; } set { this.m_BounceTimeTotal = value; } }
        public Brimeto.Types.TU32 TimeOutsTotal { get { return this.m_TimeOutsTotal; } set { this.m_TimeOutsTotal = value; } }

		public override byte Func_Id 
		{
			get 
			{
				// Under interface 26, StopBounceRequest also uses 2, so the message kind (event
				// versus request), not this number alone, separates the two.
				return 2;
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
                return "BounceComplete";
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
        /// Writes Minimum and Maximum through BounceConfig's own serializer, then writes each
        /// scalar through its DeviceValueType form. Moving any line changes the byte layout that
        /// ParseBinaryStream expects.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           try {
              this.m_Minimum.ToBinaryStream(writer);
              this.m_Maximum.ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_BounceTimeAverage)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_PacketsInTotal)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_PacketSizeAverage)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_BounceTimeTotal)).ToBinaryStream(writer);
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_TimeOutsTotal)).ToBinaryStream(writer);
           }
           catch (System.Exception) {
              // Rethrows the original exception unchanged. Whatever was written before the failure
              // stays in the writer.
              throw;
              
           }
        }
    

        /// <summary>
        /// Reads the fields in exactly the order ToBinaryStream writes them. Each UnPack replaces
        /// the field it targets.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                Brimeto.Types.Globals.UnPack(reader, out this.m_Minimum);
                Brimeto.Types.Globals.UnPack(reader, out this.m_Maximum);
                Brimeto.Types.Globals.UnPack(reader, out this.m_BounceTimeAverage);
                Brimeto.Types.Globals.UnPack(reader, out this.m_PacketsInTotal);
                Brimeto.Types.Globals.UnPack(reader, out this.m_PacketSizeAverage);
                Brimeto.Types.Globals.UnPack(reader, out this.m_BounceTimeTotal);
                Brimeto.Types.Globals.UnPack(reader, out this.m_TimeOutsTotal);
                // Reached only when all seven reads have succeeded.
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // A read that throws midway leaves the earlier fields with newly read values and
               // the later ones with their old values. Failed flags that mix, and the exception
               // still reaches the caller.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
