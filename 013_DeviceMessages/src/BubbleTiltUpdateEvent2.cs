/*
 * Carries one tilt reading as a device event. ToBinaryStream turns it into bytes and
 * ParseBinaryStream reads it back. The event's identity comes from three overrides: a function id,
 * a name and an interface id. These need no payload; the payload is the TiltReading alone, encoded
 * by that type.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class BubbleTiltUpdateEvent2 : DeviceEventFromServer<BubbleTiltUpdateEvent2>
    {
        private TiltReading bubbleTilt;
        /// <summary>
        /// Same value that Func_Id returns, so change both together or the constant and the
        /// override will disagree.
        /// </summary>
        public const byte BubbleTiltUpdateId = 10;

        public BubbleTiltUpdateEvent2()
        {
            // A fresh reading lets an event built this way be written before BubbleTilt is set.
            this.bubbleTilt = new TiltReading();
        }

        public BubbleTiltUpdateEvent2(TiltReading bubbleTilt)
        {
            this.bubbleTilt = bubbleTilt;
        }

        public TiltReading BubbleTilt
        {
            get
            {
                return this.bubbleTilt;
            }
            set
            {
                this.bubbleTilt = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// DefaultValue from System.ComponentModel records false as the default for tools that read
        /// it, and the getter returns that same value.
        /// </summary>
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
                return "BubbleTiltUpdate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                // Every event shown here returns 14 as its interface id, so only Func_Id,
                // Func_Name and the payload tell them apart.
                return 14;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the reading's own encoding, so ParseBinaryStream must
                // unpack the same type.
                this.bubbleTilt.ToBinaryStream(writer);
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
                // UnPack replaces the field through its out parameter; if it throws, the catch
                // sets Parsed to Failed and the exception still reaches the caller.
                Globals.UnPack<TiltReading>(reader, out this.bubbleTilt);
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
