/*
 * Carries a finished scan's file count, its tilt-angle difference and that difference's status,
 * plus a scan completion status. Parsing reads the first three in the same order and with the same
 * calls as ScanComplete2Event, then reads one more enum, so a payload under this id holds four
 * values. Parsed turns Complete only after the fourth read. Any throw marks it Failed and passes
 * the exception on.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class ScanComplete3Event : DeviceEventFromServer<ScanComplete3Event>
    {
        private TU32 fileCount;
        private TrunnionReading tiltAnglesDifference;
        private TiltStatus tiltAnglesDifferenceStatus;
        private ScanCompletionStatus scanCompletionStatus;
        /// <summary>
        /// 0x12 is 18, the same literal Func_Id returns, so keep the two equal.
        /// </summary>
        public const byte ScanComplete3Id = 0x12;

        public ScanComplete3Event()
        {
            this.fileCount = new TU32();
            this.tiltAnglesDifference = new TrunnionReading();
            this.tiltAnglesDifferenceStatus = TiltStatus.Ok;
            // A fresh event reports calrivoScanOk and TiltStatus.Ok, with an empty count and
            // reading, until it is parsed or set.
            this.scanCompletionStatus = ScanCompletionStatus.calrivoScanOk;
        }

        /// <summary>
        /// Stores all four arguments unchanged; the two statuses are independent and neither is
        /// derived from the other.
        /// </summary>
        public ScanComplete3Event(TU32 fileCount, TrunnionReading tiltAnglesDifference, TiltStatus tiltAnglesDifferenceStatus, ScanCompletionStatus scanCompletionStatus)
        {
            this.fileCount = fileCount;
            this.tiltAnglesDifference = tiltAnglesDifference;
            this.tiltAnglesDifferenceStatus = tiltAnglesDifferenceStatus;
            this.scanCompletionStatus = scanCompletionStatus;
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

        public TrunnionReading TiltAnglesDifference
        {
            get
            {
                return this.tiltAnglesDifference;
            }
            set
            {
                this.tiltAnglesDifference = value;
            }
        }

        public TiltStatus TiltAnglesDifferenceStatus
        {
            get
            {
                return this.tiltAnglesDifferenceStatus;
            }
            set
            {
                this.tiltAnglesDifferenceStatus = value;
            }
        }

        public ScanCompletionStatus ScanCompletionStatus
        {
            get
            {
                return this.scanCompletionStatus;
            }
            set
            {
                this.scanCompletionStatus = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 0x12;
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
                return "ScanComplete3";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        /// <summary>
        /// Read order: the three ScanComplete2 fields, then the scan completion status.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each read consumes bytes from reader in turn. Moving the enum reads ahead of the
                // UnPack calls would decode different bytes into each field.
                Globals.UnPack<TU32>(reader, out this.fileCount);
                Globals.UnPack<TrunnionReading>(reader, out this.tiltAnglesDifference);
                this.tiltAnglesDifferenceStatus = (TiltStatus)CalrivoSerializeRoot.ReadEnum<TiltStatus>(reader);
                // If this last read throws, the first three fields already hold new data while the
                // catch sets Parsed to Failed.
                this.scanCompletionStatus = (ScanCompletionStatus)CalrivoSerializeRoot.ReadEnum<ScanCompletionStatus>(reader);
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
