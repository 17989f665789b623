/*
 * Defines the empty reply to function 10. It writes nothing, reads nothing, and parsing only marks
 * it Complete. Its id, name, interface id and timeout repeat
 * UnregisterClientFromSupervisor_Request's.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    [Response]
    internal class UnregisterClientFromSupervisor_Response :
		DeviceResponse<UnregisterClientFromSupervisor_Response>
	{
        #region Ids and Types

		public const byte Id = 10;

		public UnregisterClientFromSupervisor_Response()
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
			get { return 10; }
		}

		public override string Func_Name
        {
			get { return "UnregisterClientFromSupervisor"; }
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
