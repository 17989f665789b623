/*
 * Defines request 11, whose only payload is a TU16 client address. ToBinaryStream writes that
 * address and ParseBinaryStream reads it back, so the two methods must handle the same single
 * value in the same way. A successful read sets Parsed to Complete. Any exception sets Parsed to
 * Failed and is then rethrown to the caller.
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
    internal class GetClientInfo_Request : DeviceRequest<GetClientInfo_Request>
    {
        #region Declarations

        private TU16 clientAddressValue;

        public const byte Id = 11;
		
		#endregion

		#region Construction
		
		public GetClientInfo_Request ()
        {
            // A fresh TU16 lets a default-constructed request be written before ClientAddress is
            // ever assigned.
            this.ClientAddress = new TU16();
		}

		public GetClientInfo_Request (
			TU16 clientAddress)
		{
			// Stores the argument as given, with no checks.
			this.ClientAddress = clientAddress;
		}
		
		#endregion

		#region Public Properties

        public TU16 ClientAddress
        {
            get { return clientAddressValue; }
            set { clientAddressValue = value; }
        }
        #endregion

		#region Protocol Methods

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.ClientAddress.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }// ENDTRY
        } // ToBinaryStream.

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
			try
			{
				// Reads into the backing field because an out argument cannot target a property.
				Globals.UnPack(reader, out this.clientAddressValue);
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
            // Returns the same value as the Id constant and as GetClientInfo_Response.Func_Id.
            get { return 11; }
        }

        public override string Func_Name
        {
            get { return "GetClientInfo"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            // A new TU16 is built on every read, so changing the returned value does not affect
            // later reads.
            get { return new TU16((ushort) 3); }
        }
        #endregion
    }
}
