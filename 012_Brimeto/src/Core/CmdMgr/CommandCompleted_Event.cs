using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Event raised by the server side; it pairs with the client's IssueComplete, which uses
   /// function id 0x01 on the same interface.
   /// </summary>
   [DeviceEvent]
   ///<summary>
   ///CommandCompleted is sent from the ESF when a command has completed. 
   ///</summary> 
   class CommandCompleted_Event : DeviceEventFromServer<CommandCompleted_Event>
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
      
      /// <summary>
      /// The Function Id for itself. Expect 0x02.
      /// </summary>
      public const byte Id = (byte)0x02;
      /// <summary>
      /// Defines the ID of the function in the interface. 
      /// </summary>
      public override byte Func_Id
      {
         get { return Id; }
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
      /// The name of the function. 
      /// </summary>
      public override string Func_Name
      {
         get { return "CommandCompleted"; }
      }

      /// <summary>
      /// The Domain Id for itself. 
      /// </summary>
      public override byte Func_InterfaceId
      {
         // Must match the interface id of the other command-management messages so the event is
         // routed to the same handler.
         get { return 251; }
      }

      /// <summary>
      /// Default constructor 
      /// </summary>
      public CommandCompleted_Event()
      {
         _commandId = new TU32();
         // A new event reports no status until one is set or parsed.
         _status = QueryStatus.None;
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public CommandCompleted_Event(TU32 commandId, QueryStatus status)
      {
         _commandId = commandId;
         _status = status;
      }

      /// <summary>
      /// Creates the binary data from the class structure. 
      /// </summary>
      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
             // The wire order is command id and then status; ParseBinaryStream must read the
             // fields in the same order.
             _commandId.ToBinaryStream(writer);
             CalrivoSerializeRoot.WriteEnum<QueryStatus>(_status, writer);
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
            // The event is marked complete only after both fields have been read.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // The event is marked failed before rethrowing, so callers that catch the exception
            // can still see that parsing did not finish.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
