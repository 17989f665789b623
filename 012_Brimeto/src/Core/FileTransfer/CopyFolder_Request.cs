/*
 * Defines the CopyFolder request, which carries a source area and folder name and a target area
 * and folder name. The constructors fill those four fields, and ToBinaryStream writes them as
 * area, name, area, name. Its fixed identity is function 0x08 under interface 0x10, matching the
 * CopyFolder response. Its default timeout is 30, the same as CopyFile.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Copies a folder
    /// </summary>
    [Request()]
    internal class CopyFolder_Request : DeviceRequest<CopyFolder_Request>
    {
        #region Attributes
        /// <summary>
        /// Area of the folder being copied; paired with fromFolderName as the source.
        /// </summary>
        private FileArea fromFileArea;
        private TStringA fromFolderName;
        private FileArea toFileArea;
        private TStringA toFolderName;
        /// <summary>
        /// Equals Func_Id (8 == 0x08); change both together.
        /// </summary>
        public const Byte Id = 8;
        #endregion Attributes
        #region Constructors
        public
        CopyFolder_Request()
            : base()
        {
            // These defaults mean a request made without arguments still serializes, writing two
            // None areas and two empty names.
            fromFileArea = FileArea.None;
            fromFolderName = new TStringA();
            toFileArea = FileArea.None;
            toFolderName = new TStringA();
        }
        public
        CopyFolder_Request(FileArea fromFileArea, TStringA fromFolderName, FileArea toFileArea, TStringA toFolderName)
            : this()
        {
            // Runs after the chained this(), so these values override the defaults; nothing is
            // validated.
            this.fromFileArea = fromFileArea;
            this.fromFolderName = fromFolderName;
            this.toFileArea = toFileArea;
            this.toFolderName = toFolderName;
        }
        #endregion Constructors
        #region Properties
        public FileArea FromFileArea
        {
            get
            {
                return this.fromFileArea;;
            }
            set
            {
                this.fromFileArea = value;
            }
        }
        public TStringA FromFolderName
        {
            get
            {
                return this.fromFolderName;;
            }
            set
            {
                this.fromFolderName = value;
            }
        }
        public FileArea ToFileArea
        {
            get
            {
                return this.toFileArea;;
            }
            set
            {
                this.toFileArea = value;
            }
        }
        public TStringA ToFolderName
        {
            get
            {
                return this.toFolderName;;
            }
            set
            {
                this.toFolderName = value;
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
                // Function number within interface 0x10; the response class returns the same 0x08.
                return 0x08;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "CopyFolder";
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
                // The sequence source area, source name, target area, target name is the wire
                // layout; any reader of this message has to take the fields in this order.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fromFileArea, writer);
                fromFolderName.ToBinaryStream(writer);
                CalrivoSerializeRoot.WriteEnum<FileArea>(toFileArea, writer);
                toFolderName.ToBinaryStream(writer);
            }
            catch (System.Exception ex)
            {
                // Rethrows the original exception without wrapping it.
                throw ;
            }
        }
        #endregion Methods
    }
}
