/*
 * Defines request 10, which has no payload. ToBinaryStream writes nothing, and ParseBinaryStream
 * reads nothing and only sets Parsed to Complete.
 */
namespace Brimeto.Core.Supervisor
{
    #region Using Directives

    using System;
    using Brimeto.Core.CommonTypes;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    #endregion

    [Request]
    internal class UnregisterClientFromSupervisor_Request : DeviceRequest<UnregisterClientFromSupervisor_Request>
    {
        public const byte Id = 10;
		
		#region Construction

		public UnregisterClientFromSupervisor_Request ()
        {
            
		}
		
		#endregion

		#region Protocol Methods

        /// <summary>
        /// Nothing is written because this request declares no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
			try
			{
                // The reader is not advanced, so any bytes present stay unread by this method.
                this.Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
                this.Parsed = ParsedStatus.Failed;
				throw;
			} //ENDTRY
		} // ParseBinaryStream.

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

		public override byte Func_Id
        {
			// Returns the same value as the Id constant and as the response's Func_Id.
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
    }
}
