/*
 * Holds a status enum plus temperature and air pressure readings, and encodes them for the device
 * link. ToBinaryStream writes the status first through the shared enum writer, then the two
 * readings in field order. The constructors supply either defaults or caller values, and the
 * properties let any field be replaced before writing.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class ImStatusEvent2 : DeviceEventFromServer<ImStatusEvent2>
    {
        private ImStatus status;
        private TS16 temperature;
        private TU16 airPressure;
        /// <summary>
        /// 17 is the decimal form of the 0x11 that Func_Id returns, so the two agree; change both
        /// together.
        /// </summary>
        public const byte ImStatusId = 17;

        public ImStatusEvent2()
        {
            // The default status is the invalid member, so an event written without setting Status
            // reports that member.
            this.status = ImStatus.calrivoImInvalid;
            this.temperature = new TS16();
            // Fresh readings let a default-built event be written without setting any property.
            this.airPressure = new TU16();
        }

        public ImStatusEvent2(ImStatus status, TS16 temperature, TU16 airPressure)
        {
            this.status = status;
            this.temperature = temperature;
            this.airPressure = airPressure;
        }

        public ImStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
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
                return 0x11;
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
                return "ImStatus";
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
                // This order is the wire layout: enum, then temperature, then pressure. Swapping
                // these lines changes which bytes a reader sees in each position.
                CalrivoSerializeRoot.WriteEnum<ImStatus>(this.status, writer);
                this.temperature.ToBinaryStream(writer);
                this.airPressure.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
