/*
 * Defines the empty reply to function 7. It has no fields, writes nothing and reads nothing, and
 * parsing only marks it Complete. Its id, name, interface id and timeout repeat those of
 * TraceSettings_Request.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using System.Xml.Serialization;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response]
    internal class TraceSettings_Response : DeviceResponse<TraceSettings_Response>
    {
		#region Ids and Types

		public const byte Id = 7;

		public TraceSettings_Response()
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
			get { return 7; }
		}

		public override string Func_Name
        {
			get { return "TraceSettings"; }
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
				// The reader is not advanced, and Parsed becomes Complete whatever bytes follow.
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
