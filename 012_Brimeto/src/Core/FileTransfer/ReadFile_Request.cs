/*
 * Describes a ReadFile call with function id 10 on interface 0x10, made of a count, a file area, a
 * file name and an offset. Values come either from the full constructor or from the property
 * setters after the default constructor, which starts with empty numbers and name and
 * FileArea.None. ToBinaryStream writes the four fields to a BinaryWriter in one fixed order.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
   [Request]
   internal class ReadFile_Request : DeviceRequest<ReadFile_Request>
   {
      TU32 m_Count;
      FileArea m_FileArea;
      TStringA m_FileName;
      TU32 m_Offset;

      public const Byte Id = 10;

      public ReadFile_Request()
      {
         m_Count = new TU32();
         m_FileArea = FileArea.None;
         m_FileName = new TStringA();
         m_Offset = new TU32();
      }

      public ReadFile_Request(TU32 count, FileArea fileArea, TStringA fileName, TU32 offset)
      {
         m_Count = count;
         m_FileArea = fileArea;
         m_FileName = fileName;
         m_Offset = offset;
      }

      public TU32 Count
      {
         get { return m_Count; } set { m_Count = value; }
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

      public override Byte Func_Id => ReadFile_Request.Id;

      public override String Func_Name => "ReadFile";

      public override Byte Func_InterfaceId => 0x10;

      /// <summary>
      /// A new TU16 of 30 is built on each read, the same default timeout the WriteFile request and
      /// reply use.
      /// </summary>
      public override TU16 DefaultTimeOut => new TU16(30);

      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
         try {
            // This field order is the wire layout, so moving a line changes how the receiver
            // decodes every field after it.
            m_Count.ToBinaryStream(writer);
            m_FileArea.WriteEnum(writer);
            m_FileName.ToBinaryStream(writer);
            m_Offset.ToBinaryStream(writer);
         }
         catch (System.Exception) {
            throw;
         }
      }
   }
}
