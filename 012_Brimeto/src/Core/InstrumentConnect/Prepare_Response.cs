/*
 * Represents the empty reply to a Prepare call, function id 1 on interface 252 with a default
 * timeout of 3. It has no fields, so ToBinaryStream writes nothing and ParseBinaryStream consumes
 * no bytes.
 */
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.InstrumentConnect
{
   [Response]
   internal class Prepare_Response : DeviceResponse<Prepare_Response>
   {
      public const byte Id = 1;

      public Prepare_Response()
      {
      }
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
            return Prepare_Response.Id;
         }
      }
      public override string Func_Name
      {
         get
         {
            return "Prepare";
         }
      }
      public override byte Func_InterfaceId
      {
         get
         {
            return 252;
         }
      }
      public override TU16 DefaultTimeOut
      {
         get
         {
           return new TU16(3);
         }
      }

      public override void ToBinaryStream(BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(BinaryReader reader, int count)
      {
         try
         {
            // No bytes are read from the stream, so the reply is marked Complete straight away,
            // whatever the count argument holds.
            Parsed = ParsedStatus.Complete;
         }
         catch (System.Exception)
         {
            Parsed = ParsedStatus.Failed;
            throw;
         }
      }
   }
}
