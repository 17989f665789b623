/*
 * Carries a TrunnionSighting offset as a device event. ToBinaryStream writes it with the
 * sighting's own encoding and ParseBinaryStream reads it back through Globals.UnPack, so the
 * payload is that one value. The event's identity comes from its function id, name and interface
 * id overrides.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class TiltCalibrationCompleteEvent2 : DeviceEventFromServer<TiltCalibrationCompleteEvent2>
    {
        private TrunnionSighting offset;
        /// <summary>
        /// Equals the value Func_Id returns, so change both together.
        /// </summary>
        public const byte TiltCalibrationCompleteId = 11;

        public TiltCalibrationCompleteEvent2()
        {
            // A fresh sighting lets a default-built event be written before Offset is set.
            this.offset = new TrunnionSighting();
        }

        public TiltCalibrationCompleteEvent2(TrunnionSighting offset)
        {
            this.offset = offset;
        }

        public TrunnionSighting Offset
        {
            get
            {
                return this.offset;
            }
            set
            {
                this.offset = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 11;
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
                return "TiltCalibrationComplete";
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
                // The whole payload is the offset's encoding, which ParseBinaryStream must unpack
                // as the same type.
                this.offset.ToBinaryStream(writer);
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
                // Replaces offset through the out parameter. A throw marks Parsed as Failed and
                // rethrows.
                Globals.UnPack<TrunnionSighting>(reader, out this.offset);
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
