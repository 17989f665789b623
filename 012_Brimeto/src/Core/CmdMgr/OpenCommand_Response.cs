using System;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Reply to OpenCommand_Request; it returns only the command id, with no status or payload.
   /// </summary>
   [Response]
   ///<summary>
   ///Send a command to an attached serial device.
   ///Multiple commands can be sent to the same device.
   ///</summary> 
   class OpenCommand_Response : DeviceResponse<OpenCommand_Response>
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
      /// The Function Id for itself. Expect 0x01.
      /// </summary>
      public const byte Id = (byte)0x01;

      public override byte Func_Id
      {
         get { return Id; }
      }

      /// <summary>
      /// The name of the function. 
      /// </summary>
      public override string Func_Name
      {
         get { return "OpenCommand"; }
      }

      /// <summary>
      /// The Domain Id for itself. 
      /// </summary>
      public override byte Func_InterfaceId
      {
         // Must match the request's interface id of 251.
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
      public OpenCommand_Response()
      {
         _commandId = new TU32();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public OpenCommand_Response(TU32 commandId)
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
             // A single 32-bit command id is the whole body.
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
            // Reads the single field that ToBinaryStream writes.
            Globals.UnPack(reader, out _commandId);
            // Parsed is set to Complete only if the read did not throw.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
         }
         catch (Exception)
         {
            // On a short or bad stream the message is marked failed and the exception still
            // reaches the caller.
            Parsed = Brimeto.Types.ParsedStatus.Failed;
            throw;
         }
      }
   }
}
