/*
 * Carries one TiltReading as the payload of a server event, and nothing else is encoded.
 * ToBinaryStream hands the writer to the reading's own encoder. ParseBinaryStream unpacks one
 * TiltReading into the same field, so both directions depend on that type's layout. The inherited
 * Parsed flag records whether the last parse got through.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DeviceEventAttribute()]
    internal class BubbleTiltUpdateEvent : DeviceEventFromServer<BubbleTiltUpdateEvent>
    {
        /// <summary>
        /// The only payload field. ParseBinaryStream replaces it through the out argument of UnPack
        /// rather than editing it in place.
        /// </summary>
        private TiltReading bubbleTilt;

        public BubbleTiltUpdateEvent()
        {
            this.bubbleTilt = new TiltReading();
        }

        public BubbleTiltUpdateEvent(TiltReading bubbleTilt)
        {
            this.bubbleTilt = bubbleTilt;
        }

        public TiltReading BubbleTilt
        {
            get { return this.bubbleTilt; }
            set { this.bubbleTilt = value; }
        }

        /// <summary>
        /// Same value as Func_Id, so the id can be read without creating an instance.
        /// </summary>
        public const byte TypeId = (byte)10;
        public override byte Func_Id
        {
            get { return (byte)10; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "BubbleTiltUpdate"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The reading's own encoding is the whole message body.
                this.bubbleTilt.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged and records no state when a write fails.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TiltReading>(reader, out this.bubbleTilt);
                // Reached only if UnPack returned, so Complete means the whole reading was read.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records Failed before the rethrow, and the bare throw keeps the original stack
                // trace.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
