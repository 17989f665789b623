/*
 * Defines request 6, which carries a TU8 actor type followed by a TU16 device address.
 * ToBinaryStream and ParseBinaryStream handle the two values in that order, each through the
 * wrapper's own writer and Globals.UnPack. The class uses mapping attributes, but only
 * DeviceAddress carries a mapping name. Parsing marks the message Complete after both reads, and
 * Failed before rethrowing any exception.
 */
namespace Brimeto.Core.Supervisor
{
    #region Using Directives

    using System;
    using Brimeto.Core;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    #endregion

	[Request]
    [UsesMapping]
    internal class UnregisterClientFromDevice_Request : DeviceRequest<UnregisterClientFromDevice_Request>
    {
        #region Declarations

        private TU8 deviceActorTypeValue;

        private TU16 deviceAddressValue;

        public const byte Id = 6;
		
		#endregion

		#region Construction
		
		public UnregisterClientFromDevice_Request ()
        {
            // New wrappers let a default request be written before either property is set.
            this.deviceActorTypeValue = new TU8();
            this.deviceAddressValue = new TU16();
		}

		public UnregisterClientFromDevice_Request (
			TU8 deviceActorType,
			TU16 deviceAddress)
		{
			// Stores both arguments as given, with no checks.
			this.deviceActorTypeValue = deviceActorType;
			this.deviceAddressValue = deviceAddress;
		}
		
		#endregion
		
		#region Public Properties

		public TU8 DeviceActorType
        {
			get { return deviceActorTypeValue; }
			set { deviceActorTypeValue = value; }
        }

        [Mapping("MyClientSerial")]
        public TU16 DeviceAddress
        {
            get { return deviceAddressValue; }
            set { deviceAddressValue = value; }
        }
        #endregion

		#region Protocol Methods
		
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The actor type is written before the address, and ParseBinaryStream reads them
                // in the same order.
                this.deviceActorTypeValue.ToBinaryStream(writer);
                this.deviceAddressValue.ToBinaryStream(writer);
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
				// If the address read fails after this one succeeds, the actor type keeps its new
				// value while Parsed becomes Failed.
				Globals.UnPack(reader, out this.deviceActorTypeValue);
				Globals.UnPack(reader, out this.deviceAddressValue);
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
            // The timeout is 4, matching UnregisterClientFromDevice_Response. The other requests
            // here return 3 or 1.
            get { return new TU16((ushort) 4); }
        }
		#endregion
	}
}
