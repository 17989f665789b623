/*
 * Defines request 12, which carries seven values written in a fixed order: a TU8 device type
 * filter, a TU16 address filter, a TU32 serial filter, a TBool trace flag, a TraceStream enum, a
 * TU32 maximum length and a TBool enable flag. ToBinaryStream writes the six wrappers with their
 * own methods. The enum goes through CalrivoSerializeRoot in fifth place, so the two values after
 * it land at an offset set by that encoding. Func_Id returns the Id constant instead of a repeated
 * literal.
 */
namespace Brimeto.Core.Supervisor
{
    #region Using Directives

    using System;
    using Brimeto.Core;
    using Brimeto.Core.CommonTypes;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.Xml.Serialization;

    #endregion

    /**
     * Use this to configure traffic log output parameters.
     */

    [Request]
	internal class TrafficLog_Request : DeviceRequest<TrafficLog_Request>
    {
        #region Declarations

        private TU8 filterDeviceTypeValue;

        private TU16 filterAddressValue;

        private TU32 filterSerialValue;

        private TBool traceLoggedValue;

        /// <summary>
        /// The parameterless constructor starts this at TraceStream.None.
        /// </summary>
        private TraceStream trafficLogStreamValue;

        private TU32 maxLengthValue;

        private TBool enableValue;

        public const byte Id = 12;

        #endregion

		#region Construction

		/// <summary>
		/// Every wrapper gets a new instance so a default request can be written without assigning
		/// any property.
		/// </summary>
		public TrafficLog_Request ()
        {
            this.filterDeviceTypeValue = new TU8();
            this.filterAddressValue = new TU16();
            this.filterSerialValue = new TU32();
            this.traceLoggedValue = new TBool();
            this.trafficLogStreamValue = TraceStream.None;
            this.maxLengthValue = new TU32();
            this.enableValue = new TBool();
		}

		/// <summary>
		/// Stores each argument as given, with no checks. The parameter order is the same as the
		/// write order in ToBinaryStream.
		/// </summary>
		public TrafficLog_Request (
            TU8 filterDeviceType,
            TU16 filterAddress,
            TU32 filterSerial,
            TBool traceLogged,
            TraceStream trafficLogStream,
            TU32 maxlength,
            TBool enable)
		{
            this.filterDeviceTypeValue = filterDeviceType;
            this.filterAddressValue = filterAddress;
            this.filterSerialValue = filterSerial;
            this.traceLoggedValue = traceLogged;
            this.trafficLogStreamValue = trafficLogStream;
            this.maxLengthValue = maxlength;
            this.enableValue = enable;
		}
		
		#endregion
		
		#region Public Properties
		
		public TU8 FilterDeviceType
        {
            get { return this.filterDeviceTypeValue; }
            set { this.filterDeviceTypeValue = value; }
        }

        public TU16 FilterAddress
        {
            get { return this.filterAddressValue; }
            set { this.filterAddressValue = value; }
        }

        public TU32 FilterSerial
        {
            get { return this.filterSerialValue; }
            set { this.filterSerialValue = value; }
        }

        public TBool TraceLogged
        {
            get { return this.traceLoggedValue; }
            set { this.traceLoggedValue = value; }
        }

        public TraceStream TrafficLogStream
        {
            get { return this.trafficLogStreamValue; }
            set { this.trafficLogStreamValue = value; }
        }

        public TU32 Maxlength
        {
            get { return this.maxLengthValue; }
            set { this.maxLengthValue = value; }
        }

        public TBool Enable
        {
            get { return this.enableValue; }
            set { this.enableValue = value; }
        }

        #endregion

		#region Protocol Methods

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Wire order is TU8, TU16, TU32, TBool, enum, TU32, TBool, and anything reading
                // this request must take the values in that order.
                this.filterDeviceTypeValue.ToBinaryStream(writer);
                this.filterAddressValue.ToBinaryStream(writer);
                this.filterSerialValue.ToBinaryStream(writer);
                this.traceLoggedValue.ToBinaryStream(writer);
                // The stream enum is written through CalrivoSerializeRoot, just as in
                // TraceSettings_Request.
                CalrivoSerializeRoot.WriteEnum<TraceStream>(this.trafficLogStreamValue, writer);
                // Written after the enum, so its position in the stream depends on how many bytes
                // WriteEnum emits.
                this.maxLengthValue.ToBinaryStream(writer);
                this.enableValue.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }// ENDTRY
        } // ToBinaryStream.

		public override byte Func_Id
        {
			// Returning Id ties this value to the constant. TrafficLog_Response keeps its own
			// literal 12, so a change to one needs the other changed too.
			get { return Id; }
		}

		public override string Func_Name
        {
			get { return "TrafficLog"; }
		}

		public override byte Func_InterfaceId
        {
			get { return 255; }
		}

        public override TU16 DefaultTimeOut
        {
            // Same timeout as TrafficLog_Response.
            get { return new TU16((ushort) 3); }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        #endregion
    }
}
