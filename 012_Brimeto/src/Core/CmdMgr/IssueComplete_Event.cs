using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Event sent by the client; it carries only the command id and no status.
   /// </summary>
   [ClientEvent]
   ///<summary>
   ///IssueComplete is sent from the application when a command has completed. 
   ///</summary> 
   class IssueComplete_Event : DeviceEventFromClient<IssueComplete_Event>
   {
      private TU32 _commandId;

      public TU32 CommandId
      {
         get { return _commandId; }
         set { _commandId = value; }
      }
      
      /// <summary>
      /// The Function Id for itself. Expect 0x01.
      /// </summary>
      public const byte Id = (byte)0x01;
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
         get { return "IssueComplete"; }
      }

      /// <summary>
      /// The Domain Id for itself. 
      /// </summary>
      public override byte Func_InterfaceId
      {
         get { return 251; }
      }

      /// <summary>
      /// Default constructor 
      /// </summary>
      public IssueComplete_Event()
      {
         _commandId = new TU32();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public IssueComplete_Event(TU32 commandId)
      {
         _commandId = commandId;
      }

      /// <summary>
      /// Creates the binary data from the class structure. 
      /// </summary>
      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
             // The only field on the wire; ParseBinaryStream reads it back with the same type.
             _commandId.ToBinaryStream(writer);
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
            // Marked complete only after the id has been read.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // The failure state is set before rethrowing so a partly read event is not taken as
            // valid.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
