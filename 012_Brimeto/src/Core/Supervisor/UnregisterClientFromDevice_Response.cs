/*
 * Defines the empty reply to function 6. It has no fields, writes nothing, and parsing only marks
 * it Complete. Its id, name, interface id and timeout of 4 repeat those of
 * UnregisterClientFromDevice_Request.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    [Response]
    internal class UnregisterClientFromDevice_Response :
		DeviceResponse<UnregisterClientFromDevice_Response>
	{
        #region Ids and Types

		public const byte Id = 6;

		public UnregisterClientFromDevice_Response()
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
			get { return 6; }
		}

		public override string Func_Name
        {
			get { return "UnregisterClientFromDevice"; }
		}

		public override byte Func_InterfaceId
        {
			get { return 255; }
		}

        public override TU16 DefaultTimeOut
        {
            // Kept equal to the request's timeout of 4.
            get { return new TU16((ushort)4); }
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
