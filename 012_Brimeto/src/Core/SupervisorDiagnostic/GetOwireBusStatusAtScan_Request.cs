/*
 * Builds the request for the GetOwireBusStatusAtScan function, id 0x14 on interface 0xfe. The
 * request carries no payload: nothing is written to the stream, and parsing only marks the object
 * complete.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.SupervisorDiagnostic
{
	[Request]
   	internal class GetOwireBusStatusAtScan_Request : DeviceRequest<GetOwireBusStatusAtScan_Request>
	{
	
		/// <summary>
		/// Uses the same value as the matching response's Id, which pairs the two.
		/// </summary>
		public const byte Id = 0x14;
		
		public GetOwireBusStatusAtScan_Request()
		{
		}
		
		/// <summary>
		/// !true evaluates to false, which agrees with the getter below.
		/// </summary>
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
		/// Left empty because the request has no arguments to serialize.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{

		}

		/// <summary>
		/// No bytes are read. Parsing of an empty request always ends with Parsed set to Complete.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
        {
			try {
				Parsed = ParsedStatus.Complete;
			} catch(Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			};
		}
		
		
	}
	
}
