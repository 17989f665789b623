using System;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Value type carried inside the open, query and close messages; it groups the interface, a
   /// payload type and the raw data.
   /// </summary>
   [Data]
   class Payload : DeviceValueType
   {
      private TU8 _interfaceId;

      public TU8 InterfaceId
      {
         get { return _interfaceId; }
         set { _interfaceId = value; }
      }

      private TU32 _payloadTypeId;

      public TU32 PayloadTypeId
      {
         get { return _payloadTypeId; }
         set { _payloadTypeId = value; }
      }

      private TBlob _payloadData;

      public TBlob PayloadData
      {
         get { return _payloadData; }
         set { _payloadData = value; }
      }

      /// <summary>
      /// Type identifier for this value type; the high byte matches the interface id 251 used by
      /// the command messages.
      /// </summary>
      public const UInt16 TypeId = 0xFB01;
      
      /// <summary>
      /// Defines how to access the value type in the C# language. 
      /// </summary>
      public override UInt16 Type_Id
      {
         get { return TypeId; }
      }

      /// <summary>
      /// Default constructor. 
      /// </summary>
      public Payload()
      {
         // Each field starts as a fresh default instance so Equals can compare them without null
         // checks.
         _interfaceId = new TU8();
         _payloadTypeId = new TU32();
         _payloadData = new TBlob();
      }

      /// <summary>
      /// Constructor that sets all of the fields upon creation. 
      /// </summary>
      public Payload(TU8 interfaceId, TU32 payloadTypeId, TBlob payloadData)
      {
         _interfaceId = interfaceId;
         _payloadTypeId = payloadTypeId;
         _payloadData = payloadData;
      }

      /// <summary>
      /// GetHashCode method
      /// </summary>
      /// <returns>int</returns>
      public override int GetHashCode()
      {
         // Every instance hashes to the same bucket, which keeps hashing consistent with the
         // field-by-field Equals even when the fields are changed later.
         return 0;
      }

      /// <summary>
      /// Equals method
      /// </summary>
      /// <param name="obj"></param>
      /// <returns>bool</returns>
      public override bool Equals(object obj)
      {
         if (obj == null)
         {
            return false;
         }

         // Objects of any other type, subclasses included, fall back to the base comparison
         // instead of the field checks below.
         if (obj.GetType() != typeof(Payload))
         {
            return base.Equals(obj);
         }

         Payload o = (Payload) obj;

         // All three fields must match; the order of the checks only decides which mismatch
         // returns first.
         if (!this._interfaceId.Equals(o._interfaceId))
         {
            return false;
         }

         if (!this._payloadTypeId.Equals(o._payloadTypeId))
         {
            return false;
         }

         if (!this._payloadData.Equals(o._payloadData))
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// == operator for Payload class
      /// </summary>
      /// <param name="first"></param>
      /// <param name="second"></param>
      /// <returns>bool</returns>
      public static bool operator ==(Payload first, Payload second)
      {
         // The casts to object avoid calling this operator again; two nulls are equal, and one
         // null is never equal to an instance.
         if ((object)first == null || (object)second == null)
         {
            return Object.Equals(first, second);
         }
         else
         {
            return (first.Equals(second));
         }

      }

      /// <summary>
      /// != operator for Payload class
      /// </summary>
      /// <param name="first"></param>
      /// <param name="second"></param>
      /// <returns>bool</returns>
      public static bool operator !=(Payload first, Payload second)
      {
         return !(first == second);
      }
   }
}
