using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Reply to QueryCommand_Request carrying the status and any data returned for the command.
   /// </summary>
   [Response]
   ///<summary>
   ///Send data to an attached serial device.
   ///This data is buffered up to the requested amount.
   ///When the required amount of data is read, it is
   ///passed back up to the application.
   ///</summary> 
   class QueryCommand_Response : DeviceResponse<QueryCommand_Response>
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
      public QueryCommand_Response()
      {
         _commandId = new TU32();
         // Status starts as None until it is set by the constructor or the caller.
         _status = QueryStatus.None;
         _payload = new Payload();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public QueryCommand_Response(TU32 commandId, QueryStatus status, Payload payload)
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
             // The layout is id, status, payload, the same order CloseCommand_Response uses;
             // readers depend on that sequence.
             _commandId.ToBinaryStream(writer);
             CalrivoSerializeRoot.WriteEnum<QueryStatus>(_status, writer);
             // The payload comes last because it holds variable-length data.
             _payload.ToBinaryStream(writer);
         }
         catch (Exception)
         {
             throw;
         }
      }
   }
}
