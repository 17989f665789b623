/*
 * Decodes a server status event made of an ImStatus value, a TS16 temperature and a TU16 air
 * pressure, read in that order. ParseBinaryStream reads the enum through
 * CalrivoSerializeRoot.ReadEnum and the two numeric fields through Globals.UnPack. After the third
 * read it sets the inherited Parsed flag to Complete. Any exception sets Parsed to Failed and goes
 * on to the caller.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DeviceEventAttribute()]
    internal class ImStatusEvent : DeviceEventFromServer<ImStatusEvent>
    {
        private ImStatus status;
        private TS16 temperature;
        private TU16 airPressure;

        public ImStatusEvent()
        {
            // Unknown is the starting status until a setter or ParseBinaryStream replaces it.
            this.status = ImStatus.Unknown;
            this.temperature = new TS16();
            this.airPressure = new TU16();
        }

        public ImStatusEvent(ImStatus status, TS16 temperature, TU16 airPressure)
        {
            this.status = status;
            this.temperature = temperature;
            this.airPressure = airPressure;
        }

        public ImStatus Status
        {
            get { return this.status; }
            set { this.status = value; }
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
        /// Same value as Func_Id, so the id can be read without an instance.
        /// </summary>
        public const byte TypeId = (byte)9;
        public override byte Func_Id
        {
            get { return (byte)9; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            // Unlike the other Func_Name values in these classes, this name keeps the Event
            // suffix, so anything that matches on it must use this exact string.
            get { return "ImStatusEvent"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The enum comes first, so the reader must sit at the status field before the two
                // numeric fields that follow it.
                this.status = (ImStatus)CalrivoSerializeRoot.ReadEnum<ImStatus>(reader);
                Globals.UnPack<TS16>(reader, out this.temperature);
                Globals.UnPack<TU16>(reader, out this.airPressure);
                // Set only after all three reads succeed. If a later read throws, the fields
                // already read keep their new values.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records Failed before rethrowing, so callers can check Parsed as well as catch
                // the exception.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
