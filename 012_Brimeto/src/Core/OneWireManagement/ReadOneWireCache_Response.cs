/*
 * Holds the ReadOneWireCache reply, function id 2 on interface 0x18, made of a list of cached
 * OneWireCacheData entries and a list of TU64 values for missing devices. ToBinaryStream writes
 * the cache list first and the missing list second, each through TArray's own serialization. The
 * properties expose both lists as plain arrays.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.OneWireManagement
{
   [Response]
   internal class ReadOneWireCache_Response : DeviceResponse<ReadOneWireCache_Response>
   {
      TArray<OneWireCacheData> m_CacheData;
      TArray<TU64> m_MissingDevices;


      public const Byte Id = 2;

      public ReadOneWireCache_Response()
      {
         // The default constructor starts with two empty lists, so ToBinaryStream can run before
         // any data is set.
         m_CacheData = new TArray<OneWireCacheData>();
         m_MissingDevices = new TArray<TU64>();
      }

      public ReadOneWireCache_Response(TArray<OneWireCacheData> cacheData, TArray<TU64> missingDevices)
      {
         m_CacheData = cacheData;
         m_MissingDevices = missingDevices;
      }

      public OneWireCacheData[] CacheData
      {
         get { return m_CacheData; } set { m_CacheData = value; }
      }

      public TU64[] MissingDevices
      {
         get { return m_MissingDevices; } set { m_MissingDevices = value; }
      }

      [DefaultValue(false)]
      public override Boolean IsInternal => false;

      public override Byte Func_Id => ReadOneWireCache_Response.Id;

      public override String Func_Name => "ReadOneWireCache";

      public override Byte Func_InterfaceId => 0x18;

      public override TU16 DefaultTimeOut => new TU16(0);

      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
         try {
            m_CacheData.ToBinaryStream(writer);
            m_MissingDevices.ToBinaryStream(writer);
         }
         catch (System.Exception) {
            throw;
         }
      }
   }
}
