/*
 * Carries one TrunnionSighting offset as the payload of a server event. ToBinaryStream delegates
 * to the sighting's own encoder, and ParseBinaryStream unpacks one TrunnionSighting back into the
 * same field. Both directions therefore depend on that type's layout. Parsed records whether the
 * last parse completed.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    [DeviceEventAttribute()]
    internal class TiltCalibrationCompleteEvent : DeviceEventFromServer<TiltCalibrationCompleteEvent>
    {
        /// <summary>
        /// Stored here as tiltOffset and exposed as TiltOffset, though the constructor parameter is
        /// named offset.
        /// </summary>
        private TrunnionSighting tiltOffset;

        public TiltCalibrationCompleteEvent()
        {
            // A fresh sighting, so ToBinaryStream has something to write before any value is set.
            this.tiltOffset = new TrunnionSighting();
        }

        public TiltCalibrationCompleteEvent(TrunnionSighting offset)
        {
            this.tiltOffset = offset;
        }

        public TrunnionSighting TiltOffset
        {
            get { return this.tiltOffset; }
            set { this.tiltOffset = value; }
        }

        /// <summary>
        /// Same value as Func_Id. TurnToRequest and TurnToResponse also use 8.
        /// </summary>
        public const byte TypeId = (byte)8;
        public override byte Func_Id
        {
            get { return (byte)8; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "TiltCalibrationComplete"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The sighting's own encoding is the whole body.
                this.tiltOffset.ToBinaryStream(writer);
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
                Globals.UnPack<TrunnionSighting>(reader, out this.tiltOffset);
                // Reached only if UnPack returned.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records Failed before rethrowing with the original stack trace.
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
