using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.ComponentModel;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Request to end an open command, identified only by its command id.
   /// </summary>
   [Request]
   ///<summary>
   ///To close out a command
   ///</summary> 
   class CloseCommand_Request : DeviceRequest<CloseCommand_Request>
   {
      private TU32 _commandId;

      public TU32 CommandId
      {
         get { return _commandId; }
         set { _commandId = value; }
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
      /// The Interface Id for itself. Is expected to be 251.
      /// </summary>
      public override byte Func_InterfaceId
      {
         // Interface 251 is shared with the other command-management messages.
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
      public CloseCommand_Request()
      {
         // A default id is created so a new request serializes without a null field.
         _commandId = new TU32();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public CloseCommand_Request(TU32 commandId)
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
             // The body is only the command id; ParseBinaryStream reads the same field back.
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
            // Complete is set only after the id has been read.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // The request is marked failed before rethrowing so a partial parse is visible to
            // callers.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
