/*
 * Holds the reply to function 9, which is a single TU32 supervisor serial. ToBinaryStream writes
 * it through the SupervisorSerial property, and ParseBinaryStream fills the backing field with
 * Globals.UnPack, so both sides handle exactly one TU32. Like its request, it reports IsInternal
 * as true, and its id, name, interface id and timeout match the request's. A failed read sets
 * Parsed to Failed and rethrows.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    [Response]
    internal class RegisterClientToSupervisor_Response :
		DeviceResponse<RegisterClientToSupervisor_Response>
	{
        #region Declarations

        private TU32 supervisorSerialValue;

        public const byte Id = 9;

        #endregion
        #region Ids and Types

        public RegisterClientToSupervisor_Response()
        {
            // A default TU32 lets an unfilled response be written without assigning
            // SupervisorSerial first.
            this.supervisorSerialValue = new TU32();
        }

        public RegisterClientToSupervisor_Response(
            TU32 supervisorSerial)
        {
            // Goes through the property setter, which stores the argument unchanged.
            this.SupervisorSerial = supervisorSerial;
        }
		
		#endregion

		#region Public Properties

        public TU32 SupervisorSerial
        {
            get { return supervisorSerialValue; }
            set { supervisorSerialValue = value; }
        }

        #region Func_

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return true; }
        }

        public override byte Func_Id
        {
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
        #endregion

        #region Protocol Methods

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The getter returns the field as stored, so the output equals the serial last
                // parsed or assigned.
                this.SupervisorSerial.ToBinaryStream(writer);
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
                // Reads into the field because out cannot target a property.
                Globals.UnPack(reader, out this.supervisorSerialValue);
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
