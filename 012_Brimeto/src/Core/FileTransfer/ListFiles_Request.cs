/*
 * Defines the ListFiles request, which names a folder by area and folder name and writes them as
 * area, then name. It shares function 0x12 and interface 0x10 with ListFiles_Response, which
 * carries the returned names.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Get list of files in folder
    /// </summary>
    [Request()]
    internal class ListFiles_Request : DeviceRequest<ListFiles_Request>
    {
        #region Attributes
        private FileArea fileArea;
        private TStringA folderName;
        /// <summary>
        /// Decimal form of Func_Id: 18 == 0x12.
        /// </summary>
        public const Byte Id = 18;
        #endregion Attributes
        #region Constructors
        public
        ListFiles_Request()
            : base()
        {
            // These defaults (None and an empty name) let a request built without arguments still
            // be serialized.
            fileArea = Brimeto.Core.FileTransfer.FileArea.None;
            folderName = new TStringA();
        }
        public
        ListFiles_Request(FileArea fileArea, TStringA folderName)
            : this()
        {
            // Replaces the defaults from this(); there is no validation of the area or name.
            this.fileArea = fileArea;
            this.folderName = folderName;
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
        public TStringA FolderName
        {
            get
            {
                return this.folderName;;
            }
            set
            {
                this.folderName = value;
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
                // Function number within interface 0x10; ListFiles_Response reports the same 0x12.
                return 0x12;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "ListFiles";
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
        ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The area is written before the folder name; readers must take them in this
                // order.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
                folderName.ToBinaryStream(writer);
            }
            catch (System.Exception ex)
            {
                // Rethrows the original exception, keeping its stack trace.
                throw ;
            }
        }
        #endregion Methods
    }
}
