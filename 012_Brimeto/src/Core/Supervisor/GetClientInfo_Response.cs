/*
 * Holds the reply to function 11, which is a TArray of ClientInfo entries. The Clients property
 * exposes it to callers as a plain ClientInfo array by casting both ways. The list is written and
 * read as one TArray through its own ToBinaryStream and Globals.UnPack, so TArray decides its wire
 * layout. Parsed becomes Complete after a successful read, and Failed before any exception is
 * rethrown.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    [Response]
    internal class GetClientInfo_Response :
		DeviceResponse<GetClientInfo_Response>
	{
        #region Declarations

        private TArray<ClientInfo> clientValue;

        public const byte Id = 11;

        #endregion
        #region Ids and Types

        public GetClientInfo_Response()
        {
            // A new TArray lets a default response be serialized without first assigning Clients.
            this.clientValue = new TArray<ClientInfo>();
        }

        public GetClientInfo_Response(
            TArray<ClientInfo> clients)
        {
            this.clientValue = clients;
        }
		
		#endregion

		#region Public Properties

        public ClientInfo[] Clients
        {
            // Both accessors depend on conversion operators between TArray<ClientInfo> and
            // ClientInfo[]. Whether the getter shares or copies the data is decided by those
            // operators.
            get { return (ClientInfo[])clientValue; }
            set { clientValue = (TArray<ClientInfo>)value; }
        }

        #region Func_

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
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
            get { return new TU16((ushort)3); }
        }
        #endregion
        #endregion

        #region Protocol Methods

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Writes the field directly, which avoids the cast to an array that the Clients
                // getter performs.
                this.clientValue.ToBinaryStream(writer);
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
                // Replaces clientValue with whatever TArray UnPack produces from the reader.
                Globals.UnPack(reader, out this.clientValue); 
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            } //ENDTRY
        } // ParseBinaryStream.
		
		#endregion
	}
}
