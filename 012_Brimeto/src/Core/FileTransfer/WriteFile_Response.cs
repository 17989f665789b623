/*
 * Holds the reply to a WriteFile call, sharing function id 9 and interface 0x10 with
 * WriteFile_Request, with a single TU32 count as its whole payload. ToBinaryStream writes that
 * count and ParseBinaryStream reads it back, setting Parsed to Complete on success or to Failed
 * before rethrowing any error.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.FileTransfer
{
   [Response]
   internal class WriteFile_Response : DeviceResponse<WriteFile_Response>
   {
      TU32 m_Count;

      public const Byte Id = 9;

      public WriteFile_Response()
      {
         m_Count = new TU32();
      }

      public WriteFile_Response(TU32 count)
      {
         m_Count = count;
      }

      public TU32 Count
      {
         get { return m_Count; } set { m_Count = value; }
      }

      [DefaultValue(false)]
      public override Boolean IsInternal => false;

      public override Byte Func_Id => WriteFile_Response.Id;

      public override String Func_Name => "WriteFile";

      public override Byte Func_InterfaceId => 0x10;

      public override TU16 DefaultTimeOut => new TU16(30);

      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
         try {
            m_Count.ToBinaryStream(writer);
         }
         catch (System.Exception) {
            throw;
         }
      }

      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
         try {
            reader.UnPack(out m_Count);
            // Complete is set only once the count has been read, so a caller can tell a finished
            // parse from a failed one.
            Parsed = ParsedStatus.Complete;
         }
         catch (System.Exception) {
            Parsed = ParsedStatus.Failed;
            throw;
         }
      }
   }
}
