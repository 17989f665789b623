/*
 * Carries a temperature and an air pressure reading as one device event. ToBinaryStream and
 * ParseBinaryStream both handle temperature first and pressure second, so a written event reads
 * back field for field. Each reading encodes itself, and Globals.UnPack decodes it. The event's
 * identity is fixed by the three overrides.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class InstrumentStatusEvent2 : DeviceEventFromServer<InstrumentStatusEvent2>
    {
        private TS16 temperature;
        private TU16 airPressure;
        /// <summary>
        /// Equals the value Func_Id returns, so change both together.
        /// </summary>
        public const byte InstrumentStatusId = 6;

        public InstrumentStatusEvent2()
        {
            this.temperature = new TS16();
            // Fresh readings let a default-built event be written before either property is set.
            this.airPressure = new TU16();
        }

        public InstrumentStatusEvent2(TS16 temperature, TU16 airPressure)
        {
            this.temperature = temperature;
            this.airPressure = airPressure;
        }

        public TS16 Temperature
        {
            get
            {
                return this.temperature;
            }
            set
            {
                this.temperature = value;
            }
        }

        public TU16 AirPressure
        {
            get
            {
                return this.airPressure;
            }
            set
            {
                this.airPressure = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 6;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "InstrumentStatus";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Temperature comes before pressure, and ParseBinaryStream relies on this order.
                this.temperature.ToBinaryStream(writer);
                this.airPressure.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Read order mirrors ToBinaryStream. If the pressure read throws, temperature
                // already holds the new value while Parsed is set to Failed, so check Parsed
                // before trusting either field.
                Globals.UnPack<TS16>(reader, out this.temperature);
                Globals.UnPack<TU16>(reader, out this.airPressure);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
