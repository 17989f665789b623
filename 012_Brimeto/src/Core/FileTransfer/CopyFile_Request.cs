/*
 * Defines the CopyFile request message, which names a source area and file and a target area and
 * file, and converts them to bytes and back. The two constructors fill the four fields.
 * ToBinaryStream writes them as area, name, area, name, and ParseBinaryStream reads them back in
 * that same order and records the outcome in Parsed. The fixed identity properties give function
 * id 0x01 under interface 0x10, the same values the CopyFile response uses.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Copy a file from the jail to the receiver and vice versa.
    /// </summary>
    [Request()]
    internal class CopyFile_Request : DeviceRequest<CopyFile_Request>
    {
        #region Attributes
        /// <summary>
        /// Source area; together with fromFileName it identifies the file to copy, and it is the
        /// first field written.
        /// </summary>
        private FileArea fromFileArea;
        private TStringA fromFileName;
        private FileArea toFileArea;
        private TStringA toFileName;
        /// <summary>
        /// Same number as Func_Id (1 == 0x01); keep the two in step if either changes.
        /// </summary>
        public const Byte Id = 1;
        #endregion Attributes
        #region Constructors
        public
        CopyFile_Request()
            : base()
        {
            // These defaults give every field a value, so a request built with no arguments still
            // serializes, writing two None areas and two empty names.
            fromFileArea = FileArea.None;
            fromFileName = new TStringA();
            toFileArea = FileArea.None;
            toFileName = new TStringA();
        }
        public
        CopyFile_Request(FileArea fromFileArea, TStringA fromFileName, FileArea toFileArea, TStringA toFileName)
            : this()
        {
            // The chained this() call runs first, so these assignments replace its defaults; the
            // values are stored as given, with no checks.
            this.fromFileArea = fromFileArea;
            this.fromFileName = fromFileName;
            this.toFileArea = toFileArea;
            this.toFileName = toFileName;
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
        public TStringA FromFileName
        {
            get
            {
                return this.fromFileName;;
            }
            set
            {
                this.fromFileName = value;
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
        public TStringA ToFileName
        {
            get
            {
                return this.toFileName;;
            }
            set
            {
                this.toFileName = value;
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
                // Function number within interface 0x10; the CopyFile response returns the same
                // 0x01.
                return 0x01;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "CopyFile";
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
                // The field order here is the wire layout; ParseBinaryStream must read in exactly
                // this sequence or every later field is misread.
                CalrivoSerializeRoot.WriteEnum<FileArea>(fromFileArea, writer);
        	    fromFileName.ToBinaryStream(writer);
        	    CalrivoSerializeRoot.WriteEnum<FileArea>(toFileArea, writer);
        	    toFileName.ToBinaryStream(writer);
            }
            catch (System.Exception ex)
            {
                // Rethrows the original exception unchanged, so the caller sees the writer's
                // failure with its stack trace.
                throw ;
            }
        }
        public override void
        ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads in the order ToBinaryStream writes: area, name, area, name.
                this.fromFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out fromFileName);
                this.toFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out toFileName);
                // Set only after all four reads succeed; a stream that ends early throws before
                // this line and lands in the catch.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception ex)
            {
                // Marks the message as failed before rethrowing, so code holding this object can
                // tell a partial parse from a complete one.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion Methods
    }
}
