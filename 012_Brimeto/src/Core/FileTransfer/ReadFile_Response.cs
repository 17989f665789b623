/*
 * Defines the binary request and response messages for file-transfer interface 16. The operations
 * are returning a file's data, moving and deleting files, and creating, moving, deleting and
 * listing folders. Each class reports its function id, name, interface id and timeout through
 * overrides, and request and response classes for the same operation share one function id and
 * name. ToBinaryStream writes fields in declaration order, and ParseBinaryStream reads them back
 * in that same order, so both must change together. Parsing sets Parsed to Complete on success, or
 * to Failed just before rethrowing, so a caller that catches the exception can still see the
 * outcome.
 */
namespace Brimeto.Core.FileTransfer
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    /// <summary>
    /// Reply to function 10 that carries a 32-bit count followed by a blob; both ToBinaryStream and
    /// ParseBinaryStream use that order.
    /// </summary>
    [Response]
    internal class ReadFile_Response : DeviceResponse<ReadFile_Response>
    {
        /// <summary>
        /// Set independently of buffer; no code here compares this value with the blob's contents
        /// or length.
        /// </summary>
        private TU32 count;
        private TBlob buffer;
        /// <summary>
        /// Id repeats the literal that Func_Id returns rather than feeding it, and the same holds
        /// in every class in this file, so change both together or they will disagree.
        /// </summary>
        public const byte Id = 10;

        /// <summary>
        /// Starts with empty instances rather than nulls, so ToBinaryStream on a
        /// default-constructed reply can call into both fields.
        /// </summary>
        public ReadFile_Response()
        {
            this.count = new TU32();
            this.buffer = new TBlob();
        }

        /// <summary>
        /// Stores the given instances as they are, without checks; a null argument only surfaces
        /// later, when ToBinaryStream calls a method on that field.
        /// </summary>
        public ReadFile_Response(TU32 count, TBlob buffer)
        {
            this.count = count;
            this.buffer = buffer;
        }

        public TU32 Count
        {
            get => this.count;
            set => this.count = value;
        }

        public TBlob Buffer
        {
            get => this.buffer;
            set => this.buffer = value;
        }

        /// <summary>
        /// The DefaultValue attribute only records false as metadata for tools that read it; the
        /// getter itself always returns the constant.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 10;

        public override string Func_Name => "ReadFile";

        /// <summary>
        /// Every class in this file returns 16 here, so within this interface only Func_Id tells
        /// the operations apart.
        /// </summary>
        public override byte Func_InterfaceId => 16;

        /// <summary>
        /// The int literal 30 becomes a TU16 through a conversion that TU16 itself defines; every
        /// message in this file uses this same value.
        /// </summary>
        public override TU16 DefaultTimeOut => 30;

        /// <summary>
        /// The write order is the wire order, count first and then buffer. The bare throw in the
        /// catch passes the exception on with its original stack trace.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.count.ToBinaryStream(writer);
                this.buffer.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// UnPack assigns each field through out, so the field is reassigned rather than updated
        /// through its old reference. If the blob read throws, count already holds the newly read
        /// value while Parsed becomes Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack<TU32>(reader, out this.count);
                Globals.UnPack<TBlob>(reader, out this.buffer);
                // Reached only after both reads return, so Complete means every field was read.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Set before rethrowing so the failure is recorded on the object even when the
                // caller catches the exception.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks function 12 to move a file. The fields are read in the order source area, source name,
    /// destination area, destination name.
    /// </summary>
    [Request]
    internal class MoveFile_Request : DeviceRequest<MoveFile_Request>
    {
        private FileArea fromFileArea;
        private TStringA fromFileName;
        private FileArea toFileArea;
        private TStringA toFileName;
        public const byte Id = 12;

        /// <summary>
        /// Gives both areas FileArea.None and both names empty TStringA instances, so no field
        /// starts out null.
        /// </summary>
        public MoveFile_Request()
        {
            this.fromFileArea = FileArea.None;
            this.fromFileName = new TStringA();
            this.toFileArea = FileArea.None;
            this.toFileName = new TStringA();
        }

        /// <summary>
        /// Keeps the four arguments by reference, in the same source-then-destination order that
        /// ParseBinaryStream reads them.
        /// </summary>
        public MoveFile_Request(
            FileArea fromFileArea,
            TStringA fromFileName,
            FileArea toFileArea,
            TStringA toFileName)
        {
            this.fromFileArea = fromFileArea;
            this.fromFileName = fromFileName;
            this.toFileArea = toFileArea;
            this.toFileName = toFileName;
        }

        public FileArea FromFileArea
        {
            get => this.fromFileArea;
            set => this.fromFileArea = value;
        }

        public TStringA FromFileName
        {
            get => this.fromFileName;
            set => this.fromFileName = value;
        }

        public FileArea ToFileArea
        {
            get => this.toFileArea;
            set => this.toFileArea = value;
        }

        public TStringA ToFileName
        {
            get => this.toFileName;
            set => this.toFileName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 12;

        public override string Func_Name => "MoveFile";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        /// <summary>
        /// Fields are replaced one by one as they are read. If reading toFileName throws, for
        /// example, fromFileArea, fromFileName and toFileArea already hold the new values while
        /// Parsed is Failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The area is read through ReadEnum and then cast, so its width on the wire is
                // whatever CalrivoSerializeRoot uses for FileArea.
                this.fromFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out this.fromFileName);
                this.toFileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out this.toFileName);
                // Complete is set only after all four reads return.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Acknowledgement for function 12 with an empty body: ToBinaryStream writes nothing and
    /// ParseBinaryStream reads nothing.
    /// </summary>
    [Response]
    internal class MoveFile_Response : DeviceResponse<MoveFile_Response>
    {
        public const byte Id = 12;

        public MoveFile_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 12;

        public override string Func_Name => "MoveFile";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        /// <summary>
        /// Writes zero bytes, which matches ParseBinaryStream consuming none.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Marks the reply Complete without touching reader, so any bytes still in the stream stay
        /// there for the caller.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks function 13 to delete a file; ToBinaryStream writes the area and then the name.
    /// </summary>
    [Request]
    internal class DeleteFile_Request : DeviceRequest<DeleteFile_Request>
    {
        private FileArea fileArea;
        private TStringA fileName;
        public const byte Id = 13;

        /// <summary>
        /// Empty defaults keep ToBinaryStream from meeting a null fileName on a default-constructed
        /// request.
        /// </summary>
        public DeleteFile_Request()
        {
            this.fileArea = FileArea.None;
            this.fileName = new TStringA();
        }

        /// <summary>
        /// fileName must be non-null by the time ToBinaryStream runs, because that method calls
        /// ToBinaryStream on it directly.
        /// </summary>
        public DeleteFile_Request(FileArea fileArea, TStringA fileName)
        {
            this.fileArea = fileArea;
            this.fileName = fileName;
        }

        public FileArea FileArea
        {
            get => this.fileArea;
            set => this.fileArea = value;
        }

        public TStringA FileName
        {
            get => this.fileName;
            set => this.fileName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 13;

        public override string Func_Name => "DeleteFile";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The enum is boxed to object for WriteEnum. The ReadEnum<FileArea> calls in this
                // file are the matching reads, so the two must agree on how FileArea is encoded.
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.fileArea, writer);
                this.fileName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Empty-bodied acknowledgement for function 13; both serialization methods leave the stream
    /// untouched.
    /// </summary>
    [Response]
    internal class DeleteFile_Response : DeviceResponse<DeleteFile_Response>
    {
        public const byte Id = 13;

        public DeleteFile_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 13;

        public override string Func_Name => "DeleteFile";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Sets Complete without reading, so an empty body always parses as Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks function 14 to create a folder. It writes the area and then the folder name, and
    /// ParseBinaryStream reads them back in that order, so the bytes this class writes parse back
    /// into an equal pair of fields.
    /// </summary>
    [Request]
    internal class CreateFolder_Request : DeviceRequest<CreateFolder_Request>
    {
        private FileArea fileArea;
        private TStringA folderName;
        public const byte Id = 14;

        /// <summary>
        /// Defaults to FileArea.None and an empty name, so a default instance can be written
        /// without null checks.
        /// </summary>
        public CreateFolder_Request()
        {
            this.fileArea = FileArea.None;
            this.folderName = new TStringA();
        }

        public CreateFolder_Request(FileArea fileArea, TStringA folderName)
        {
            this.fileArea = fileArea;
            this.folderName = folderName;
        }

        public FileArea FileArea
        {
            get => this.fileArea;
            set => this.fileArea = value;
        }

        public TStringA FolderName
        {
            get => this.folderName;
            set => this.folderName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 14;

        public override string Func_Name => "CreateFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Area first, then name; ParseBinaryStream depends on this order.
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.fileArea, writer);
                this.folderName.ToBinaryStream(writer);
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
                // The area is read before the name, mirroring ToBinaryStream; if the name read
                // then throws, fileArea keeps the newly read area and Parsed becomes Failed.
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out this.folderName);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty-bodied acknowledgement for function 14.
    /// </summary>
    [Response]
    internal class CreateFolder_Response : DeviceResponse<CreateFolder_Response>
    {
        public const byte Id = 14;

        public CreateFolder_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 14;

        public override string Func_Name => "CreateFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads nothing and marks the reply Complete.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks function 15 to move a folder, using the same four-field source-then-destination layout
    /// as the file move request.
    /// </summary>
    [Request]
    internal class MoveFolder_Request : DeviceRequest<MoveFolder_Request>
    {
        private FileArea fromFileArea;
        private TStringA fromFolderName;
        private FileArea toFileArea;
        private TStringA toFolderName;
        public const byte Id = 15;

        /// <summary>
        /// Both areas start as FileArea.None and both names as empty strings, so ToBinaryStream
        /// works on a default instance.
        /// </summary>
        public MoveFolder_Request()
        {
            this.fromFileArea = FileArea.None;
            this.fromFolderName = new TStringA();
            this.toFileArea = FileArea.None;
            this.toFolderName = new TStringA();
        }

        public MoveFolder_Request(
            FileArea fromFileArea,
            TStringA fromFolderName,
            FileArea toFileArea,
            TStringA toFolderName)
        {
            this.fromFileArea = fromFileArea;
            this.fromFolderName = fromFolderName;
            this.toFileArea = toFileArea;
            this.toFolderName = toFolderName;
        }

        public FileArea FromFileArea
        {
            get => this.fromFileArea;
            set => this.fromFileArea = value;
        }

        public TStringA FromFolderName
        {
            get => this.fromFolderName;
            set => this.fromFolderName = value;
        }

        public FileArea ToFileArea
        {
            get => this.toFileArea;
            set => this.toFileArea = value;
        }

        public TStringA ToFolderName
        {
            get => this.toFolderName;
            set => this.toFolderName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 15;

        public override string Func_Name => "MoveFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        /// <summary>
        /// Writes the source pair before the destination pair; within each pair the area comes
        /// before the folder name.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.fromFileArea, writer);
                this.fromFolderName.ToBinaryStream(writer);
                // The destination area goes through the same boxed WriteEnum call as the source
                // area, so both areas use one encoding.
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.toFileArea, writer);
                this.toFolderName.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Empty-bodied acknowledgement for function 15.
    /// </summary>
    [Response]
    internal class MoveFolder_Response : DeviceResponse<MoveFolder_Response>
    {
        public const byte Id = 15;

        public MoveFolder_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 15;

        public override string Func_Name => "MoveFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Marks Complete without reading, so any remaining bytes stay in reader.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Asks function 16 to delete a folder. It writes and reads the area followed by the folder
    /// name.
    /// </summary>
    [Request]
    internal class DeleteFolder_Request : DeviceRequest<DeleteFolder_Request>
    {
        private FileArea fileArea;
        private TStringA folderName;
        public const byte Id = 16;

        /// <summary>
        /// Non-null defaults let ToBinaryStream run on a freshly constructed request.
        /// </summary>
        public DeleteFolder_Request()
        {
            this.fileArea = FileArea.None;
            this.folderName = new TStringA();
        }

        public DeleteFolder_Request(FileArea fileArea, TStringA folderName)
        {
            this.fileArea = fileArea;
            this.folderName = folderName;
        }

        public FileArea FileArea
        {
            get => this.fileArea;
            set => this.fileArea = value;
        }

        public TStringA FolderName
        {
            get => this.folderName;
            set => this.folderName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 16;

        public override string Func_Name => "DeleteFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.fileArea, writer);
                this.folderName.ToBinaryStream(writer);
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
                // Mirrors ToBinaryStream: the area is read first, then the name.
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out this.folderName);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Empty-bodied acknowledgement for function 16.
    /// </summary>
    [Response]
    internal class DeleteFolder_Response : DeviceResponse<DeleteFolder_Response>
    {
        public const byte Id = 16;

        public DeleteFolder_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 16;

        public override string Func_Name => "DeleteFolder";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Reads nothing; Parsed becomes Complete as soon as this is called.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Names the area and folder for function 17; the reply comes back as a list of strings in
    /// ListFolders_Response.
    /// </summary>
    [Request]
    internal class ListFolders_Request : DeviceRequest<ListFolders_Request>
    {
        private FileArea fileArea;
        private TStringA folderName;
        public const byte Id = 17;

        /// <summary>
        /// Starts from FileArea.None and an empty name, so a default instance serializes without
        /// nulls.
        /// </summary>
        public ListFolders_Request()
        {
            this.fileArea = FileArea.None;
            this.folderName = new TStringA();
        }

        public ListFolders_Request(FileArea fileArea, TStringA folderName)
        {
            this.fileArea = fileArea;
            this.folderName = folderName;
        }

        public FileArea FileArea
        {
            get => this.fileArea;
            set => this.fileArea = value;
        }

        public TStringA FolderName
        {
            get => this.folderName;
            set => this.folderName = value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 17;

        public override string Func_Name => "ListFolders";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Same two-field layout as the other single-path requests: the area is written
                // before the name.
                CalrivoSerializeRoot.WriteEnum<FileArea>((object)this.fileArea, writer);
                this.folderName.ToBinaryStream(writer);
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
                // Fields are reassigned in wire order; on failure, the fields already read keep
                // their new values and Parsed is Failed.
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack<TStringA>(reader, out this.folderName);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Reply to function 17 that carries the folder names as a TArray of TStringA, written and read
    /// as a single unit.
    /// </summary>
    [Response]
    internal class ListFolders_Response : DeviceResponse<ListFolders_Response>
    {
        private TArray<TStringA> folders;
        public const byte Id = 17;

        public ListFolders_Response()
        {
            // Starts with an empty TArray so that ToBinaryStream on a default reply has a non-null
            // value to write.
            this.folders = new TArray<TStringA>();
        }

        public ListFolders_Response(TArray<TStringA> folders)
        {
            this.folders = folders;
        }

        /// <summary>
        /// Exposes the names as a plain array by casting to and from TArray; the casts TArray
        /// defines run on every get and set.
        /// </summary>
        public TStringA[] Folders
        {
            get => (TStringA[])this.folders;
            set => this.folders = (TArray<TStringA>)value;
        }

        [DefaultValue(false)]
        public override bool IsInternal => false;

        public override byte Func_Id => 17;

        public override string Func_Name => "ListFolders";

        public override byte Func_InterfaceId => 16;

        public override TU16 DefaultTimeOut => 30;

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole list is handed to TArray, which decides how its element count and
                // items are laid out.
                this.folders.ToBinaryStream(writer);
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
                // One UnPack call reads the entire list in whatever form TArray writes it.
                Globals.UnPack<TArray<TStringA>>(reader, out this.folders);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
