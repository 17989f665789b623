/*
 * Carries the one-wire bus status flags returned by GetOwireBusStatusAtScan. It shares the
 * request's id 0x14 and interface 0xfe. Its only payload is a single OneWireBusStatusFlags value,
 * written with the enum writer and read back with the enum reader, so both directions use one
 * encoding.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.SupervisorDiagnostic
{
	/// <summary>
	/// Return the Status of the one-wire bus at time of last initial scan.
	/// </summary>
	[Response]
   	internal class GetOwireBusStatusAtScan_Response : DeviceResponse<GetOwireBusStatusAtScan_Response>
	{
	
		public const byte Id = 0x14;
		
		/// <summary>
		/// With no argument the status starts as AllOk, so an unparsed response reports no bus
		/// faults.
		/// </summary>
		public GetOwireBusStatusAtScan_Response()
		{
			_busStatus = OneWireBusStatusFlags.AllOk;
		}
        
		public GetOwireBusStatusAtScan_Response(OneWireBusStatusFlags busStatus)
		{
			_busStatus = busStatus;
        }
        
        OneWireBusStatusFlags _busStatus;
        public OneWireBusStatusFlags BusStatus {
           get { return _busStatus; }
           set { _busStatus = value; }
        }
	
		[DefaultValue(!true)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return Id; }
        }
        
		public override string Func_Name
		{
			get { return "GetOwireBusStatusAtScan"; }
		}
		public override byte Func_InterfaceId
        {
			get {return 0xfe; }
        }
		
		public override TU16 DefaultTimeOut
{
			get { return 0; }
        }        
		
		
		/// <summary>
		/// The exception is rethrown unchanged and the parse status is left as it was.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try{
			CalrivoSerializeRoot.WriteEnum<OneWireBusStatusFlags>(_busStatus, writer);
			}
			catch(Exception) {
				throw;
			};
		}

		/// <summary>
		/// The enum reader's result is cast back to the flags type. On any exception Parsed becomes
		/// Failed and the exception propagates.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try
            {
				_busStatus = (OneWireBusStatusFlags)CalrivoSerializeRoot.ReadEnum<OneWireBusStatusFlags>(reader);
				Parsed = ParsedStatus.Complete;
			} catch(Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			};
		}        
        
        
        
	}
}
