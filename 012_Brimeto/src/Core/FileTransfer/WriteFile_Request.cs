/*
 * Carries a WriteFile call with function id 9 on interface 0x10, made of a count, a data blob, a
 * file area, a file name and an offset. ToBinaryStream writes these five fields in that order, and
 * ParseBinaryStream reads them back in the same order, so the two methods must change together.
 * Parsed records whether the last read finished or threw. WriteFile_Response uses the same id and
 * interface for the reply.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
   [Request]
   internal class WriteFile_Request : DeviceRequest<WriteFile_Request>
   {
      TU32 m_Count;
      TBlob m_Buffer;
      FileArea m_FileArea;
      TStringA m_FileName;
      TU32 m_Offset;

      /// <summary>
      /// Same value as WriteFile_Response.Id, and Func_Id returns it.
      /// </summary>
      public const Byte Id = 9;

      public WriteFile_Request()
      {
         m_Count = new TU32();
         m_Buffer = new TBlob();
         m_FileArea = FileArea.None;
         m_FileName = new TStringA();
         m_Offset = new TU32();
      }

      public WriteFile_Request(TU32 count, TBlob buffer, FileArea fileArea, TStringA fileName, TU32 offset)
      {
         m_Count = count;
         m_Buffer = buffer;
         m_FileArea = fileArea;
         m_FileName = fileName;
         m_Offset = offset;
      }

      public TU32 Count
      {
         get { return m_Count; } set { m_Count = value; }
      }

      public TBlob Buffer
      {
         get { return m_Buffer; } set { m_Buffer = value; }
      }

      public FileArea FileArea
      {
         get { return m_FileArea; } set { m_FileArea = value; }
      }

      public TStringA FileName
      {
         get { return m_FileName; } set { m_FileName = value; }
      }

      public TU32 Offset
      {
         get { return m_Offset; } set { m_Offset = value; }
      }

      [DefaultValue(false)]
      public override Boolean IsInternal => false;

      public override Byte Func_Id => WriteFile_Request.Id;

      public override String Func_Name => "WriteFile";

      public override Byte Func_InterfaceId => 0x10;

      public override TU16 DefaultTimeOut => new TU16(30);

      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
         try {
            m_Count.ToBinaryStream(writer);
            m_Buffer.ToBinaryStream(writer);
            // Enums go through WriteEnum rather than ToBinaryStream, and ReadEnum in
            // ParseBinaryStream is its counterpart.
            m_FileArea.WriteEnum(writer);
            m_FileName.ToBinaryStream(writer);
            m_Offset.ToBinaryStream(writer);
         }
         catch (System.Exception) {
            throw;
         }
      }

      /// <summary>
      /// Parsed is set to Complete only after the last field has been read. Any exception on the
      /// way sets Failed and is rethrown unchanged.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
         try {
            reader.UnPack(out m_Count);
            reader.UnPack(out m_Buffer);
            // The cast turns ReadEnum's result into FileArea, and the cast itself does no range
            // check.
            m_FileArea=(FileArea)reader.ReadEnum<FileArea>();
            reader.UnPack(out m_FileName);
            reader.UnPack(out m_Offset);
            Parsed = ParsedStatus.Complete;
         }
         catch (System.Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
         }
      }
   }
}
