/*
 * Defines the event that the server pushes with each data output sample. The event holds a
 * DeviceStatus enum, two signed 32-bit values, an unsigned byte deviation, a signed byte
 * temperature, a TSyncTime timestamp and an unsigned 32-bit counter. ToBinaryStream writes these
 * fields in that fixed order, and ParseBinaryStream reads them back in the same order. Reordering
 * or inserting a field in only one of the two methods breaks decoding for every field after it.
 * The event uses function id 0x01 on interface 4.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
namespace DeviceMessages
{
    /// <summary>
    /// Data output sent from server.
    /// </summary>	
    [DeviceEvent]
    internal class DataOutputEvent : DeviceEventFromServer<DataOutputEvent> 
    {
        
		/// <summary>
		/// The status starts as Reserved until a constructor or a parse assigns a real value.
		/// </summary>
		private DeviceStatus _status = DeviceStatus.Reserved;
		/// <summary>
		/// Status
		/// </summary>	
		public DeviceStatus Status
		{
			get {return _status;}
			set {_status = value;}
		}
		
		/// <summary>
		/// The field is exposed as FirstValue, and the constructor fills it from its x parameter.
		/// </summary>
		private TS32 _x = new TS32();
		
		public TS32 FirstValue
		{
			get {return _x;}
			set {_x = value;}
		}
		
		/// <summary>
		/// The field is exposed as SecondValue, and the constructor fills it from its y parameter.
		/// </summary>
		private TS32 _y = new TS32();
		
		public TS32 SecondValue
		{
			get {return _y;}
			set {_y = value;}
		}
		
		private TU8 _deviation = new TU8();
		
		public TU8 Deviation
		{
			get {return _deviation;}
			set {_deviation = value;}
		}
		
		private TS8 _temperature = new TS8();
		
		public TS8 Temperature
		{
			get {return _temperature;}
			set {_temperature = value;}
		}
		
		private TSyncTime _measureTime = new TSyncTime();
		
		public TSyncTime MeasureTime
		{
			get {return _measureTime;}
			set {_measureTime = value;}
		}
		
		private TU32 _count = new TU32();
		
		public TU32 Count
		{
			get {return _count;}
			set {_count = value;}
		}
		
		public const byte DefaultOutputId = 0x01;
		
		public DataOutputEvent()
			 : base()
		{
			
			
		}
		
		/// <summary>
		/// Each argument is stored directly in the matching field. The positions follow the wire
		/// order that ToBinaryStream uses.
		/// </summary>
		public DataOutputEvent(DeviceStatus status, TS32 x, TS32 y, TU8 deviation, TS8 temperature, TSyncTime measureTime, TU32 count)
			 : base()
		{
			
			this._status = status;
		
			this._x = x;
		
			this._y = y;
		
			this._deviation = deviation;
		
			this._temperature = temperature;
		
			this._measureTime = measureTime;
		
			this._count = count;
		
		}

        public override byte Func_Id
		{
			get { return DataOutputEvent.DefaultOutputId; }
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
        public override string Func_Name
		{
			get { return "DataOutput"; }
		}

        public override byte Func_InterfaceId
		{
			get { return 4; }
		}
		
        /// <summary>
        /// The write order is status, first value, second value, deviation, temperature, measure
        /// time, then count. ParseBinaryStream must read in exactly this order.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        
            try
            {
                // The status is written through WriteEnum rather than by a value type's own
                // ToBinaryStream, because DeviceStatus is an enum.
                CalrivoSerializeRoot.WriteEnum<DeviceStatus>(_status, writer);
            
                _x.ToBinaryStream(writer);
            
                _y.ToBinaryStream(writer);
            
                _deviation.ToBinaryStream(writer);
            
                _temperature.ToBinaryStream(writer);
            
                _measureTime.ToBinaryStream(writer);
            
                _count.ToBinaryStream(writer);
            
            }
             catch (Exception)
            {
                throw;
            }
        
        }

        /// <summary>
        /// The count argument is ignored: each field reads only its own encoding, in the same order
        /// as ToBinaryStream.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum's result is cast to DeviceStatus before it is stored.
                _status = (DeviceStatus)CalrivoSerializeRoot.ReadEnum<DeviceStatus>(reader);
            
                Globals.UnPack(reader, out _x);
                
                Globals.UnPack(reader, out _y);
                
                Globals.UnPack(reader, out _deviation);
                
                Globals.UnPack(reader, out _temperature);
                
                // The timestamp is read after temperature and before count, matching its position
                // in ToBinaryStream.
                Globals.UnPack(reader, out _measureTime);
                
                Globals.UnPack(reader, out _count);
                
                Parsed = ParsedStatus.Complete;
            
            }
             catch (Exception)
            {
                // If any field read throws, the fields read so far keep their new values, but the
                // message is marked NotParsed.
                Parsed = ParsedStatus.NotParsed;
                throw;
            }
        }
    }

}
