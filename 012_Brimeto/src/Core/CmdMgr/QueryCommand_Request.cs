using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.ComponentModel;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Query on an open command; it sends an id, flags and payload and gets a status and payload
   /// back.
   /// </summary>
   [Request]
   ///<summary>
   ///Send data to an attached serial device.
   ///This data is buffered up to the requested amount.
   ///When the required amount of data is read, it is
   ///passed back up to the application.
   ///</summary> 
   class QueryCommand_Request : DeviceRequest<QueryCommand_Request>
   {
      private TU32 _commandId;

      public TU32 CommandId
      {
         get { return _commandId; }
         set { _commandId = value; }
      }
      
      private TU32 _flags;

      public TU32 Flags
      {
         get { return _flags; }
         set { _flags = value; }
      }
      
      private Payload _payload;

      public Payload Payload
      {
         get { return _payload; }
         set { _payload = value; }
      }
      
      /// <summary>
      /// Defines if this function is internal. 
      /// </summary>
      [DefaultValue(false)]
      public override Boolean IsInternal
      {
         get { return false; }
      }

      /// <summary>
      /// The Function Id for itself. Expect 0x03.
      /// </summary>
      public const byte Id = (byte)0x03;

      public override byte Func_Id
      {
         get { return Id; }
      }

      /// <summary>
      /// The name of the function. 
      /// </summary>
      public override string Func_Name
      {
         get { return "QueryCommand"; }
      }

      /// <summary>
      /// The Interface Id for itself. Is expected to be 251.
      /// </summary>
      public override byte Func_InterfaceId
      {
         // Interface 251 is the same for all command-management messages.
         get { return 251; }
      }

      /// <summary>
      /// Defines the DefaultTimeout for this function. 
      /// </summary>
      public override TU16 DefaultTimeOut
      {
         get
         {
            return (TU16)(ushort)3;
         }
      }

      /// <summary>
      /// Default constructor 
      /// </summary>
      public QueryCommand_Request()
      {
         _commandId = new TU32();
         _flags = new TU32();
         // A default Payload stands in until one is parsed or assigned, so the field is never null
         // after construction.
         _payload = new Payload();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public QueryCommand_Request(TU32 commandId, TU32 flags, Payload payload)
      {
         _commandId = commandId;
         _flags = flags;
         _payload = payload;
      }

      /// <summary>
      /// Fills the class structure with binary data. 
      /// </summary>
      public override void ParseBinaryStream(BinaryReader reader, int count)
      {
         try
         {
            // The read order is id, flags, payload and must match the sender's write order.
            Globals.UnPack(reader, out _commandId);
            Globals.UnPack(reader, out _flags);
            // The payload is read last because its data portion has variable length.
            Globals.UnPack(reader, out _payload);
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // The request is marked failed before rethrowing; fields read before the failure keep
            // their new values.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
