using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
    #region Responses

    /// <summary>The Response returned from the GetFileSize command</summary>
    [Response]
    class FileSize_Response : DeviceResponse<FileSize_Response>
    {
        /// <summary>
        /// The file size arrives as eight separate single-byte fields, sizeA through sizeH, and is
        /// never combined into one number here. Which byte is most significant is not fixed in this
        /// class, so callers that assemble the size must choose the byte order themselves.
        /// </summary>
        private TU8 sizeA;
        private TU8 sizeB;
        private TU8 sizeC;
        private TU8 sizeD;
        private TU8 sizeE;
        private TU8 sizeF;
        private TU8 sizeG;
        private TU8 sizeH;

        /// <summary>The unique ID for this Device Command</summary>
        public new const byte Id = 20;

        #region Constructors

        /// <summary>Constructs an instance of this class</summary>
        public FileSize_Response()
        {
            // The default constructor fills every field with a fresh TU8 so that serializing
            // before parsing never meets a null field.
            this.sizeA = new TU8();
            this.sizeB = new TU8();
            this.sizeC = new TU8();
            this.sizeD = new TU8();
            this.sizeE = new TU8();
            this.sizeF = new TU8();
            this.sizeG = new TU8();
            this.sizeH = new TU8();
        }

        /// <summary>Constructs an instance of this class</summary>
        public FileSize_Response(TU8 sizeA, TU8 sizeB, TU8 sizeC, TU8 sizeD,
            TU8 sizeE, TU8 sizeF, TU8 sizeG, TU8 sizeH)
        {
            // The fields are stored as given with no null check. A null argument only fails later,
            // when ToBinaryStream reaches that field.
            this.sizeA = sizeA;
            this.sizeB = sizeB;
            this.sizeC = sizeC;
            this.sizeD = sizeD;
            this.sizeE = sizeE;
            this.sizeF = sizeF;
            this.sizeG = sizeG;
            this.sizeH = sizeH;
        }
        #endregion

        #region Conveniences
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeA { get { return sizeA; } set { sizeA = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeB { get { return sizeB; } set { sizeB = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeC { get { return sizeC; } set { sizeC = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeD { get { return sizeD; } set { sizeD = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeE { get { return sizeE; } set { sizeE = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeF { get { return sizeF; } set { sizeF = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeG { get { return sizeG; } set { sizeG = value; } }
        /// <summary>Stores number of bytes in file</summary>
        public TU8 SizeH { get { return sizeH; } set { sizeH = value; } }
        #endregion

        #region Device Contract

        /// <summary>Returns if the Device Command is Internal to the library/framework</summary>
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        /// <summary>Returns the Device Command's unique Id</summary>
        public override byte Func_Id { get { return 20; } }
        /// <summary>Returns the Device Command's name.</summary>
        public override string Func_Name { get { return "FileSize"; } }
        /// <summary>Returns the Id of the interface the Device Command belongs to</summary>
        public override byte Func_InterfaceId { get { return 16; } }
        /// <summary>Returns the Device Command's default time out</summary>
        public override TU16 DefaultTimeOut { get { return (TU16)(ushort)2; } }

        /// <summary>Serializes the data into a binary stream</summary>
        /// <param name="writer">The binary writer to unpack the data into</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            // The catch only rethrows, so a failed write propagates unchanged and may leave the
            // earlier bytes already written to the stream.
            try
            {
                // Write order A through H is the wire layout and must match the read order in
                // ParseBinaryStream.
                this.sizeA.ToBinaryStream(writer);
                this.sizeB.ToBinaryStream(writer);
                this.sizeC.ToBinaryStream(writer);
                this.sizeD.ToBinaryStream(writer);
                this.sizeE.ToBinaryStream(writer);
                this.sizeF.ToBinaryStream(writer);
                this.sizeG.ToBinaryStream(writer);
                this.sizeH.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>Parses the binary stream into data</summary>
        /// <param name="reader">The binary reader to read the rawdata from</param>
        /// <param name="count">The number of bytes in the rawdata to read</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                // The fields are read in the same A to H order as they are written. The count
                // argument is not checked, so a shorter payload fails inside UnPack rather than
                // here.
                Globals.UnPack(reader, out this.sizeA);
                Globals.UnPack(reader, out this.sizeB);
                Globals.UnPack(reader, out this.sizeC);
                Globals.UnPack(reader, out this.sizeD);
                Globals.UnPack(reader, out this.sizeE);
                Globals.UnPack(reader, out this.sizeF);
                Globals.UnPack(reader, out this.sizeG);
                Globals.UnPack(reader, out this.sizeH);
                // Complete is set only after all eight fields unpack. Any exception marks the
                // reply Failed and rethrows, so fields unpacked before the failure keep their new
                // values.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
    #endregion
}
