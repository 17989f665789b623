using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Reply to a close; it returns the final status and payload for the command.
   /// </summary>
   [Response]
   ///<summary>
   ///To close out a command
   ///</summary> 
   class CloseCommand_Response : DeviceResponse<CloseCommand_Response>
   {
      private TU32 _commandId;

      public TU32 CommandId
      {
         get { return _commandId; }
         set { _commandId = value; }
      }
      
      private QueryStatus _status;

      public QueryStatus Status
      {
         get { return _status; }
         set { _status = value; }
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
      /// The Function Id for itself. Expect 0x02.
      /// </summary>
      public const byte Id = (byte)0x02;

      public override byte Func_Id
      {
         get { return Id; }
      }

      /// <summary>
      /// The name of the function. 
      /// </summary>
      public override string Func_Name
      {
         get { return "CloseCommand"; }
      }

      /// <summary>
      /// The Domain Id for itself. 
      /// </summary>
      public override byte Func_InterfaceId
      {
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
      public CloseCommand_Response()
      {
         _commandId = new TU32();
         // Starts with no status and an empty payload until the message is parsed.
         _status = QueryStatus.None;
         _payload = new Payload();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public CloseCommand_Response(TU32 commandId, QueryStatus status, Payload payload)
      {
         _commandId = commandId;
         _status = status;
         _payload = payload;
      }

      /// <summary>
      /// Creates the binary data from the class structure. 
      /// </summary>
      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
             // The wire order is id, status, payload; line 878 onward must read the same order, or
             // every field after the first mismatch is misread.
             _commandId.ToBinaryStream(writer);
             // The status enum is written through the shared serializer, so its encoded width
             // comes from that serializer and not from this class.
             CalrivoSerializeRoot.WriteEnum<QueryStatus>(_status, writer);
             _payload.ToBinaryStream(writer);
         }
         catch (Exception)
         {
             throw;
         }
      }

      /// <summary>
      /// Builds the class structure from the binary data. 
      /// </summary>
      public override void ParseBinaryStream(BinaryReader reader, int count)
      {
         try
         {
            Globals.UnPack(reader, out _commandId);
            _status = (QueryStatus)CalrivoSerializeRoot.ReadEnum<QueryStatus>(reader);
            // The payload is last because it holds variable-length data.
            Globals.UnPack(reader, out _payload);
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // Any read failure leaves Parsed as Failed; fields read before the failure keep their
            // new values.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
