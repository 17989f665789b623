/*
 * Defines the FileSize request, which names one file by area and name and serializes them as area
 * followed by name. Its identity is function 0x14 under interface 0x10. Its default timeout of 2
 * is shorter than the 30 used by the copy, list and validate messages.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Gets the size of a file
    /// </summary>
    [Request()]
    internal class FileSize_Request : DeviceRequest<FileSize_Request>
    {
        #region Attributes
        private FileArea fileArea;
        private TStringA fileName;
        /// <summary>
        /// Decimal form of Func_Id: 20 == 0x14.
        /// </summary>
        public const Byte Id = 20;
        #endregion Attributes
        #region Constructors
        public
        FileSize_Request()
            : base()
        {
            // The default area None and an empty name keep a request built without arguments
            // writable.
            fileArea = Brimeto.Core.FileTransfer.FileArea.None;
            fileName = new TStringA();
        }
        public
        FileSize_Request(FileArea fileArea, TStringA fileName)
            : this()
        {
            // Overwrites the defaults set by the chained this() call; the values are kept as
            // passed.
            this.fileArea = fileArea;
            this.fileName = fileName;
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
                return 0x14;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "FileSize";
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
                // Timeout of 2, against 30 for the other file-transfer messages here.
                return (TU16)2;
            }
        }
        #endregion Properties
        #region Methods
        public override void
        ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Area first, then name; that order is the message layout a reader must follow.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
                fileName.ToBinaryStream(writer);
            }
            catch (System.Exception ex)
            {
                throw ;
            }
        }
        #endregion Methods
    }
}
