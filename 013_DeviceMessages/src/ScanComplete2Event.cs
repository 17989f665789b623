/*
 * Carries the result of a finished scan: a file count, a tilt-angle difference and a status for
 * that difference. ParseBinaryStream reads them in that order, the first two through
 * Globals.UnPack and the status through the shared enum reader. It sets Parsed to Complete only
 * after all three reads succeed. ScanComplete3Event reads the same three fields first and then
 * adds a fourth, so the two layouts share a prefix.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class ScanComplete2Event : DeviceEventFromServer<ScanComplete2Event>
    {
        private TU32 fileCount;
        private TrunnionReading tiltAnglesDifference;
        private TiltStatus tiltAnglesDifferenceStatus;
        /// <summary>
        /// 0x10 is 16. Func_Id returns the same literal, so keep the two equal.
        /// </summary>
        public const byte ScanComplete2Id = 0x10;

        public ScanComplete2Event()
        {
            this.fileCount = new TU32();
            this.tiltAnglesDifference = new TrunnionReading();
            // A default-built event reports TiltStatus.Ok, with an empty count and reading, until
            // it is parsed or set.
            this.tiltAnglesDifferenceStatus = TiltStatus.Ok;
        }

        /// <summary>
        /// Stores each argument unchanged, with no check between the difference and its status.
        /// </summary>
        public ScanComplete2Event(TU32 fileCount, TrunnionReading tiltAnglesDifference, TiltStatus tiltAnglesDifferenceStatus)
        {
            this.fileCount = fileCount;
            this.tiltAnglesDifference = tiltAnglesDifference;
            this.tiltAnglesDifferenceStatus = tiltAnglesDifferenceStatus;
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

        public override byte Func_Id
        {
            get
            {
                return 0x10;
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
                return "ScanComplete2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each read consumes bytes from reader in turn, so the order of these lines is the
                // layout.
                Globals.UnPack<TU32>(reader, out this.fileCount);
                Globals.UnPack<TrunnionReading>(reader, out this.tiltAnglesDifference);
                // The result of ReadEnum is cast to TiltStatus. This read comes last, so if it
                // throws, fileCount and tiltAnglesDifference are already replaced while the catch
                // sets Parsed to Failed.
                this.tiltAnglesDifferenceStatus = (TiltStatus)CalrivoSerializeRoot.ReadEnum<TiltStatus>(reader);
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
