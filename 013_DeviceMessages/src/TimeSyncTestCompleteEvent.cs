/*
 * Reports the outcome of a time-sync test as a server-sent event under interface 26, function 4.
 * Its payload is a single TBool: ToBinaryStream writes it through its DeviceValueType form and
 * ParseBinaryStream reads it back with UnPack. A successful parse sets Parsed to Complete, and a
 * failed one sets it to Failed and rethrows.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [Brimeto.Types.DeviceEvent]
    class TimeSyncTestCompleteEvent : Brimeto.Types.Devices.DeviceEventFromServer<TimeSyncTestCompleteEvent>
    {
        private Brimeto.Types.TBool m_Result;

        public TimeSyncTestCompleteEvent()
        {
            // Starts Result at a default TBool, so the event can be serialized before the property
            // is set.
            this.m_Result = new global::Brimeto.Types.TBool();
        }

        public TimeSyncTestCompleteEvent(Brimeto.Types.TBool result)
        {
            this.m_Result = result;
        }

        /// <summary>
        /// The value 4 is also used by StopBounceAllRequest under interface 26.
        /// </summary>
        public const byte MessageCode = 4;

        public Brimeto.Types.TBool Result { get { return this.m_Result; } set { this.m_Result = value; } }

		public override byte Func_Id 
		{
			get 
			{
				// Same value as MessageCode.
				return 4;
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
                return "TimeSyncTestComplete";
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
        /// Writes only the Result field.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
           try {
              ((global::Brimeto.Types.Devices.DeviceValueType)(this.m_Result)).ToBinaryStream(writer);
           }
           catch (System.Exception) {
              // Rethrows the original exception unchanged.
              throw;
              
           }
        }
    

        /// <summary>
        /// Reads the single TBool that ToBinaryStream writes.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try {
                Brimeto.Types.Globals.UnPack(reader, out this.m_Result);
                this.Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception) {
               // Records Failed before the exception reaches the caller.
               this.Parsed = Brimeto.Types.ParsedStatus.Failed;
               throw;   
            }
        }
    }
}
