/*
 * Carries the reply to CollectLogData: a file name as a TStringA and a FileArea value.
 * ToBinaryStream writes the name and then the enum, and ParseBinaryStream reads them back in that
 * same order, so a change to one method has to be mirrored in the other to keep the byte layout in
 * step. Parsed is set to Complete only after both fields are read; an exception while reading sets
 * it to Failed and is passed on to the caller.
 */
#region TUsing
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.FileTransfer;
using Brimeto.Core.CommonTypes;
#endregion


namespace Brimeto.Core.Supervisor
{
#region TResponse
    [Response]
    internal class CollectLogData_Response : DeviceResponse<CollectLogData_Response>
    {
        #region TMembers
            private TStringA                                     fileName;
            private FileArea                                     fileArea;

            public const byte Id = (byte)14;
        #endregion TMembers

        #region TConstructors
            public CollectLogData_Response()
            {
                // Starts with a new TStringA rather than null, so ToBinaryStream can run on a
                // response that was never filled in.
                fileName = new TStringA();
                fileArea = FileArea.None;
            }

            /// <summary>
            /// Keeps the given references as they are; a null fileName would make ToBinaryStream
            /// throw when it calls into it.
            /// </summary>
            public CollectLogData_Response(TStringA fileName, FileArea fileArea)
            {
                this.fileName = fileName;
                this.fileArea = fileArea;
            }

        #endregion TConstructors

        #region TProperties
            public TStringA FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }

            public FileArea FileArea
            {
                get { return fileArea; }
                set { fileArea = value; }
            }

            [DefaultValue(false)]
            public override bool IsInternal
            {
                get { return false; }
            }

            public override byte Func_Id
            {
                get { return CollectLogData_Response.Id; }
            }

            public override string Func_Name
            {
                get { return "CollectLogData"; }
            }

            public override byte Func_InterfaceId
            {
                get { return 255; }
            }

            public override TU16 DefaultTimeOut
            {
                get { return (TU16)30;  }
            }

        #endregion TProperties

        #region TFuncs
            public override void ToBinaryStream(BinaryWriter writer)
            {
                try
                {
                    fileName.ToBinaryStream(writer);
                    // The area follows the name on the wire, which is the order ParseBinaryStream
                    // expects.
                    CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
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
                    // UnPack assigns the field directly through out, so if the enum read below
                    // throws, fileName already holds the new value while Parsed ends as Failed.
                    Globals.UnPack<TStringA>(reader, out fileName);
                    fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                    Parsed = ParsedStatus.Complete;
                }
                catch (Exception)
                {
                    Parsed = ParsedStatus.Failed;
                    throw;
                }
            }
        #endregion TFuncs
    }
#endregion TResponse
}
