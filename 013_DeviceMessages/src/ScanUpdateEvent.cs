/*
 * Carries scan progress: a file number, a progress estimate and a file name. ToBinaryStream and
 * ParseBinaryStream walk the three fields in the same order, so the layout is file number, then
 * estimate, then name. Each value encodes itself when written and is decoded by Globals.UnPack
 * when read. Parsed becomes Complete only after all three reads succeed; on any throw it becomes
 * Failed and the exception passes on.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class ScanUpdateEvent : DeviceEventFromServer<ScanUpdateEvent>
    {
        private TU32 fileNr;
        private ScanProgressValue estimation;
        private TStringA fileName;
        /// <summary>
        /// Equals the value Func_Id returns, so change both together.
        /// </summary>
        public const byte ScanUpdateId = 8;

        public ScanUpdateEvent()
        {
            this.fileNr = new TU32();
            this.estimation = new ScanProgressValue();
            // Each field starts as a fresh instance, so a default-built event can be written
            // without setting any property.
            this.fileName = new TStringA();
        }

        /// <summary>
        /// Stores the three arguments unchanged, with no check between fileNr and fileName.
        /// </summary>
        public ScanUpdateEvent(TU32 fileNr, ScanProgressValue estimation, TStringA fileName)
        {
            this.fileNr = fileNr;
            this.estimation = estimation;
            this.fileName = fileName;
        }

        public TU32 FileNr
        {
            get
            {
                return this.fileNr;
            }
            set
            {
                this.fileNr = value;
            }
        }

        public ScanProgressValue Estimation
        {
            get
            {
                return this.estimation;
            }
            set
            {
                this.estimation = value;
            }
        }

        public TStringA FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 8;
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
                return "ScanUpdate";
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
                // This order must match ParseBinaryStream line for line. A new field has to go in
                // at the same position in both methods.
                this.fileNr.ToBinaryStream(writer);
                this.estimation.ToBinaryStream(writer);
                this.fileName.ToBinaryStream(writer);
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
                Globals.UnPack<TU32>(reader, out this.fileNr);
                Globals.UnPack<ScanProgressValue>(reader, out this.estimation);
                // The name is read last. If this read throws, fileNr and estimation already hold
                // new values while the catch sets Parsed to Failed.
                Globals.UnPack<TStringA>(reader, out this.fileName);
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
