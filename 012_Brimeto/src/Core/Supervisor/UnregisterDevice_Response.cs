/*
 * Defines the empty reply to function 5. It writes nothing and reads nothing, and parsing only
 * sets Parsed to Complete, or Failed before rethrowing if an exception were raised.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using System.Xml.Serialization;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response]
    internal class UnregisterDevice_Response : DeviceResponse<UnregisterDevice_Response>
    {
		#region Ids and Types

		public const byte Id = 5;

		public UnregisterDevice_Response()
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
			// Returns the same value as the Id constant.
			get { return 5; }
		}

		public override string Func_Name
        {
			get { return "UnregisterDevice"; }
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
