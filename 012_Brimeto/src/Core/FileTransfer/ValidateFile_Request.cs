/*
 * Defines the ValidateFile request, which names a file by area and name and carries a TU32
 * checksum. ParseBinaryStream fills those three fields from a stream in the order area, name,
 * checksum, and records in Parsed whether the read finished. Its identity is function 0x13 under
 * interface 0x10, shared with ValidateFile_Response, which returns a flag and a calculated value.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Validates the specified file and returns a value indicating whether or not the file is valid.
    /// </summary>
    [Request()]
    internal class ValidateFile_Request : DeviceRequest<ValidateFile_Request>
    {
        #region Attributes
        private FileArea fileArea;
        private TStringA fileName;
        /// <summary>
        /// Value the request supplies with the file; it is read last from the stream.
        /// </summary>
        private TU32 checksum;
        /// <summary>
        /// Decimal form of Func_Id: 19 == 0x13.
        /// </summary>
        public const Byte Id = 19;
        #endregion Attributes
        #region Constructors
        public
        ValidateFile_Request()
            : base()
        {
            // These defaults ensure every field has a value before a parse or an explicit
            // assignment.
            fileArea = Brimeto.Core.FileTransfer.FileArea.None;
            fileName = new TStringA();
            checksum = new TU32();
        }
        public
        ValidateFile_Request(FileArea fileArea, TStringA fileName, TU32 checksum)
            : this()
        {
            // Overrides the defaults set by the chained this().
            this.fileArea = fileArea;
            this.fileName = fileName;
            this.checksum = checksum;
        }
        #endregion Constructors
        #region Properties
        public FileArea FileArea
        {
            get
            {
                return this.fileArea;;
            }
            set
            {
                this.fileArea = value;
            }
        }
        public TStringA FileName
        {
            get
            {
                return this.fileName;;
            }
            set
            {
                this.fileName = value;
            }
        }
        public TU32 Checksum
        {
            get
            {
                return this.checksum;;
            }
            set
            {
                this.checksum = value;
            }
        }
        /// <summary>
        /// true if this message is for internal use only and not for general use
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        public override byte Func_Id
        {
            get
            {
                return 0x13;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "ValidateFile";
            }
        }
        public override byte Func_InterfaceId
        {
            get
            {
                return 0x10;
            }
        }
        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)30;
            }
        }
        #endregion Properties
        #region Methods
        public override void
        ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The order area, name, checksum is the message layout; reading in another order
                // would shift every later field.
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out fileName);
                Globals.UnPack<TU32>(reader, out checksum);
                // Set only after all three reads succeed.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception ex)
            {
                // Flags the failure before rethrowing, because fields read before the error have
                // already been replaced and the object is only partly filled.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion Methods
    }
}
