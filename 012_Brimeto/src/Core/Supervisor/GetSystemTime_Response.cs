/*
 * Describes the reply to GetSystemTime: a TSyncTime followed by eight TU32 calendar and clock
 * fields, from Year to MilliSecond. Values come from the nine-argument constructor or the
 * properties, and ToBinaryStream writes all nine in a fixed order. It has Id 34, a default timeout
 * of 2 and the same 0xFF interface id as the other messages.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Core;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Serial;
using Brimeto.Core.DeviceCommon;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	#region ============== GetSystemTime_Response ==============
	[Response]
	internal class GetSystemTime_Response : DeviceResponse<GetSystemTime_Response> {

		/// <summary>
		/// Written first. Nothing here keeps it consistent with the eight separate fields below,
		/// because each one is set and written on its own.
		/// </summary>
		private TSyncTime               	_systemTime = new TSyncTime();          
		private TU32                    	_year = new TU32();                     
		private TU32                    	_month = new TU32();                    
		/// <summary>
		/// Sits between Month and Day, both in the field list and in the write order.
		/// </summary>
		private TU32                    	_dayOfWeek = new TU32();                
		private TU32                    	_day = new TU32();                      
		private TU32                    	_hour = new TU32();                     
		private TU32                    	_minute = new TU32();                   
		private TU32                    	_second = new TU32();                   
		/// <summary>
		/// No range is checked on any field, so an out-of-range value such as a Month of 13 is
		/// stored and written as given.
		/// </summary>
		private TU32                    	_milliSecond = new TU32();              
	
		#region ----------- properties -----------

		public TSyncTime SystemTime {
			get { return _systemTime; }
			set { _systemTime = value;}
		}
                         
		public TU32 Year {
			get { return _year; }
			set { _year = value;}
		}
                         
		public TU32 Month {
			get { return _month; }
			set { _month = value;}
		}
                         
		public TU32 DayOfWeek {
			get { return _dayOfWeek; }
			set { _dayOfWeek = value;}
		}
                         
		public TU32 Day {
			get { return _day; }
			set { _day = value;}
		}
                         
		public TU32 Hour {
			get { return _hour; }
			set { _hour = value;}
		}
                         
		public TU32 Minute {
			get { return _minute; }
			set { _minute = value;}
		}
                         
		public TU32 Second {
			get { return _second; }
			set { _second = value;}
		}
                         
		public TU32 MilliSecond {
			get { return _milliSecond; }
			set { _milliSecond = value;}
		}
                  
		#endregion properties
		#region ----------- constructors -----------
		public GetSystemTime_Response() {
		}
		
		/// <summary>
		/// The parameters follow the write order, so each argument lands in the field written at
		/// the same position.
		/// </summary>
		public GetSystemTime_Response(TSyncTime systemTime, TU32 year, TU32 month, TU32 dayOfWeek, TU32 day, TU32 hour, TU32 minute, TU32 second, TU32 milliSecond) {
			_systemTime = systemTime;
			_year = year;
			_month = month;
			_dayOfWeek = dayOfWeek;
			_day = day;
			_hour = hour;
			_minute = minute;
			_second = second;
			_milliSecond = milliSecond;
		}
		#endregion contructors
		#region ----------- members -----------		
		/// <summary>
		/// Id 34 is shared by no other message here.
		/// </summary>
		public const Byte	Id						= 34;
			   									   	
		[DefaultValue(false)]
		public override bool IsInternal {
			get { return false; }
		}
	
		public override byte Func_Id {
			get { return Id; }
		}
	
		public override string Func_Name {
			get { return "GetSystemTime"; }
		}
		
		public override byte Func_InterfaceId {
			get { return 0xFF; }
		}
		
		/// <summary>
		/// The shortest default timeout among these messages: 2, against 3 and 5 elsewhere.
		/// </summary>
		public override TU16 DefaultTimeOut {
			get { return (TU16)2; }
		}
		
		#endregion members				



		#region ----------- methods -----------
        /// <summary>
        /// Writes SystemTime, then Year, Month, DayOfWeek, Day, Hour, Minute, Second and
        /// MilliSecond. Moving any line changes the wire layout for every reader.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer) {
			try {
				_systemTime.ToBinaryStream(writer);
				_year.ToBinaryStream(writer);
				_month.ToBinaryStream(writer);
				_dayOfWeek.ToBinaryStream(writer);
				_day.ToBinaryStream(writer);
				_hour.ToBinaryStream(writer);
				_minute.ToBinaryStream(writer);
				_second.ToBinaryStream(writer);
				_milliSecond.ToBinaryStream(writer);
			}
			catch(Exception) {
				// Rethrows unchanged, so a failed write can leave part of the body already in the
				// writer.
				throw;
			}
		}

		#endregion methods

	}
	#endregion GetSystemTime_Response
}
