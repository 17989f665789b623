/*
 * Holds a TS16 temperature and a TU16 air pressure for a server event and writes them to a binary
 * stream. ToBinaryStream passes each value through DeviceValueType and calls its ToBinaryStream.
 * The two encodings sit back to back with nothing added between or around them, so the byte layout
 * is whatever those two types produce. Both fields start as fresh default values until they are
 * set through the constructor or properties.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DeviceEventAttribute()]
    internal class InstrumentStatusEvent : DeviceEventFromServer<InstrumentStatusEvent>
    {
        private TS16 temperature;
        private TU16 airPressure;

        public InstrumentStatusEvent()
        {
            // Fresh default values, so ToBinaryStream has something to write even if the
            // properties were never set.
            this.temperature = new TS16();
            this.airPressure = new TU16();
        }

        public InstrumentStatusEvent(TS16 temperature, TU16 airPressure)
        {
            this.temperature = temperature;
            this.airPressure = airPressure;
        }

        public TS16 Temperature
        {
            get { return this.temperature; }
            set { this.temperature = value; }
        }

        public TU16 AirPressure
        {
            get { return this.airPressure; }
            set { this.airPressure = value; }
        }

        /// <summary>
        /// Same value as Func_Id. The value 6 is also used by SetTiltCompensationRequest and
        /// SetTiltCompensationResponse.
        /// </summary>
        public const byte TypeId = (byte)6;
        public override byte Func_Id
        {
            get { return (byte)6; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "InstrumentStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            // Temperature is written before air pressure, and a reader of this event must take
            // them in that order.
            try {
                ((DeviceValueType) this.temperature).ToBinaryStream(writer);
                ((DeviceValueType) this.airPressure).ToBinaryStream(writer);
            } 
            catch (Exception) {
                // Rethrows the exception unchanged and records no state when a write fails.
                throw;
            }
        }
    }
}
