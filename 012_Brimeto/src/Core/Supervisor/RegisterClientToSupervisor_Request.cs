/*
 * Defines request 9, whose only field is a TStringA client name. The name is written with its own
 * ToBinaryStream and read back with Globals.UnPack, so the string encoding is whatever TStringA
 * defines. Among the messages shown here, only this request and its response report IsInternal as
 * true. Parsing sets Parsed to Complete on success, and to Failed before rethrowing.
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
    internal class RegisterClientToSupervisor_Request : DeviceRequest<RegisterClientToSupervisor_Request>
    {
        #region Declarations

        private TStringA clientNameValue;

        public const byte Id = 9;
		
		#endregion

		#region Construction
		
		public RegisterClientToSupervisor_Request ()
        {
            // A default TStringA lets the request be serialized before ClientName is set.
            this.ClientName = new TStringA();
		}

		public RegisterClientToSupervisor_Request (
			TStringA clientName)
		{
			// Stores the name as given, with no checks.
			this.ClientName = clientName;
		}
		
		#endregion

		#region Public Properties

        public TStringA ClientName
        {
            get { return clientNameValue; }
            set { clientNameValue = value; }
        }
        #endregion

		#region Protocol Methods

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                this.ClientName.ToBinaryStream(writer);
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
				// Reads into the backing field because out cannot target a property.
				Globals.UnPack(reader, out this.clientNameValue);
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
            // Returns true, matching RegisterClientToSupervisor_Response.IsInternal.
            get { return true; }
        }

        public override byte Func_Id
        {
            // Returns the same value as the Id constant and as the response's Func_Id.
            get { return 9; }
        }

        public override string Func_Name
        {
            get { return "RegisterClientToSupervisor"; }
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
