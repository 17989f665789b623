/*
 * Carries a finished scan's file count as a device event. ToBinaryStream and ParseBinaryStream
 * both handle only that one TU32 value, so the payload reads back as written. ScanComplete2Event
 * and ScanComplete3Event begin their payloads with the same count and add tilt data after it.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class ScanCompleteEvent : DeviceEventFromServer<ScanCompleteEvent>
    {
        private TU32 fileCount;
        /// <summary>
        /// Equals the value Func_Id returns, so change both together.
        /// </summary>
        public const byte ScanCompleteId = 9;

        public ScanCompleteEvent()
        {
            // A fresh count lets a default-built event be written before FileCount is set.
            this.fileCount = new TU32();
        }

        public ScanCompleteEvent(TU32 fileCount)
        {
            this.fileCount = fileCount;
        }

        public TU32 FileCount
        {
            get
            {
                return this.fileCount;
            }
            set
            {
                this.fileCount = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 9;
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
                return "ScanComplete";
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
                // The payload is the count alone, in the encoding TU32 gives it.
                this.fileCount.ToBinaryStream(writer);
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
                // Replaces fileCount. A throw marks Parsed as Failed and rethrows the exception to
                // the caller.
                Globals.UnPack<TU32>(reader, out this.fileCount);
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
