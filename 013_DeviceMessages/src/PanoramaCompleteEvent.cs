/*
 * Defines the PanoramaComplete event, whose whole payload is one 32-bit image number. Func_Id,
 * Func_Name and Func_InterfaceId identify it to the base event class. Serialization writes and
 * reads that single value.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    [DeviceEvent]
    internal class PanoramaCompleteEvent : DeviceEventFromServer<PanoramaCompleteEvent>
    {
        private TU32 imageNumber;

        /// <summary>
        /// Func_Id returns this. PanoramaUpdateEvent uses 1 under the same interface id.
        /// </summary>
        public const byte EventId = 2;

        public PanoramaCompleteEvent()
        {
            imageNumber = new TU32();
        }

        public PanoramaCompleteEvent(TU32 imageNumber)
        {
            this.imageNumber = imageNumber;
        }

        public TU32 ImageNumber
        {
            get { return imageNumber; }
            set { imageNumber = value; }
        }

        public override byte Func_Id
        {
            get { return EventId; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "PanoramaComplete"; }
        }

        /// <summary>
        /// The same interface id 49 is returned by PanoramaUpdateEvent.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 49; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)imageNumber).ToBinaryStream(writer);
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
                // Only this one value is read. Parsed becomes Complete on success, or Failed
                // before the exception is rethrown.
                Globals.UnPack<TU32>(reader, out imageNumber);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
