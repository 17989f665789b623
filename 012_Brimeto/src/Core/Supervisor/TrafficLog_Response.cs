/*
 * Defines the empty reply to function 12. It writes nothing and reads nothing, and parsing only
 * sets Parsed to Complete. Its id, name, interface id and timeout repeat TrafficLog_Request's,
 * though Func_Id here is a literal instead of the Id constant.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    [Response]
	internal class TrafficLog_Response : DeviceResponse<TrafficLog_Response>
    {
		#region Ids and Types

        public const byte Id = 12;

		public TrafficLog_Response()
        {
        }
		
		#endregion

		#region Public Properties

		#region Func_

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

		public override byte Func_Id
        {
			// A literal equal to Id; keep the two equal.
			get { return 12; }
		}

		public override string Func_Name
        {
			get { return "TrafficLog"; }
		}

		public override byte Func_InterfaceId
        {
			get { return 255; }
		}

        public override TU16 DefaultTimeOut
        {
            get { return new TU16((ushort) 3); }
        }
        #endregion
		#endregion		
		
		#region Protocol Methods		

		/// <summary>
		/// Nothing is written because the reply declares no fields.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
		}
		
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
			try
			{
				// The reader is not advanced before the message is marked Complete.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			} //ENDTRY
		}		
		
		#endregion
	}
}
