/*
 * Defines request 7, which carries five values in a fixed order: a TU8 device type, a TU32 device
 * serial, a TU32 trace mask, a TU16 trace channel and a TraceStream enum. ToBinaryStream and
 * ParseBinaryStream walk the values in that same order. The four wrapper values go through their
 * own writers and Globals.UnPack, and the enum goes through CalrivoSerializeRoot, so any change to
 * one method must be mirrored in the other. The class and its DeviceType and DeviceSerial
 * properties carry mapping attributes.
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
     * Use this to configure Trace Stream options.
     * Send the Supervisor an ID of the device,
     * TraceStream option.
	 * Can send an optional trace mask.
     */

    [Request]
    [UsesMapping]
    internal class TraceSettings_Request : DeviceRequest<TraceSettings_Request>
    {
        #region Declarations

        private TU8 deviceTypeValue;

        private TU32 deviceSerialValue;

        private TU32 traceMaskValue;

        private TU16 traceChannelValue;

        /// <summary>
        /// The parameterless constructor starts this at TraceStream.None.
        /// </summary>
        private TraceStream traceStreamValue;

        public const byte Id = 7;
		
		#endregion

		#region Construction

		/// <summary>
		/// Every wrapper field gets a new instance and the stream is None, so a default request can
		/// be written at once.
		/// </summary>
		public TraceSettings_Request ()
        {
            this.deviceTypeValue = new TU8();
            this.deviceSerialValue = new TU32();
            this.traceMaskValue = new TU32();
            this.traceChannelValue = new TU16();
            this.traceStreamValue = TraceStream.None;
		}

		/// <summary>
		/// Stores each argument as given, with no checks. The parameter order matches the order the
		/// values are written in.
		/// </summary>
		public TraceSettings_Request (
			TU8 deviceType,
			TU32 deviceSerial,
            TU32 traceMask,
			TU16 traceChannel,
			TraceStream traceStream
			)
		{
			deviceTypeValue = deviceType;
			this.deviceSerialValue = deviceSerial;
            this.traceMaskValue = traceMask;
            this.traceChannelValue = traceChannel;
			this.traceStreamValue = traceStream;
		}
		
		#endregion
		
		#region Public Properties
		
        [Mapping("MyClientTargetId")]
		public TU8 DeviceType
        {
			get { return deviceTypeValue; }
			set { deviceTypeValue = value; }
        }

        [Mapping("MyClientTargetSerial")]
        public TU32 DeviceSerial
        {
            get { return deviceSerialValue; }
            set { deviceSerialValue = value; }
        }

        public TU32 TraceMask
        {
            get { return traceMaskValue; }
            set { traceMaskValue = value; }
        }

        public TU16 TraceChannel
        {
            get { return traceChannelValue; }
            set { traceChannelValue = value; }
        }

        public TraceStream TraceStream
        {
            get { return traceStreamValue; }
            set { traceStreamValue = value; }
        }

        #endregion

		#region Protocol Methods
		
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Wire order is TU8, TU32, TU32, TU16, then the enum. ParseBinaryStream must read
                // in exactly this order.
                deviceTypeValue.ToBinaryStream(writer);
                deviceSerialValue.ToBinaryStream(writer);
                traceMaskValue.ToBinaryStream(writer);
                traceChannelValue.ToBinaryStream(writer);
                // The enum goes through CalrivoSerializeRoot rather than a primitive writer. ReadEnum
                // must use the same encoding.
                CalrivoSerializeRoot.WriteEnum<TraceStream>(traceStreamValue, writer);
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
                // Reads follow the write order. Swapping the two TU32 reads below would still
                // compile and parse, but it would put the serial into the mask field and the mask
                // into the serial field.
                Globals.UnPack(reader, out deviceTypeValue);
                Globals.UnPack(reader, out deviceSerialValue);
                Globals.UnPack(reader, out traceMaskValue);
                Globals.UnPack(reader, out traceChannelValue);
                // An exception from any of these reads sets Parsed to Failed below and is
                // rethrown. Fields read before the failure keep their new values, because UnPack
                // writes straight into them.
                traceStreamValue = (TraceStream) CalrivoSerializeRoot.ReadEnum<TraceStream>(reader);
                // Reached only after all five values have been read.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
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
            get { return 7; }
        }

        public override string Func_Name
        {
            get { return "TraceSettings"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            // Same timeout and interface id as TraceSettings_Response.
            get { return new TU16((ushort) 3); }
        }
        #endregion
    }

}
