using System;
using System.IO;
using System.Xml.Serialization;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.ComponentModel;

namespace Brimeto.Core.CmdMgr
{
   /// <summary>
   /// Client request that opens a command with an id, flags and payload; the matching response
   /// echoes the id back.
   /// </summary>
   [Request]
   ///<summary>
   ///Send a command to an attached serial device.
   ///Multiple commands can be sent to the same device.
   ///</summary> 
   class OpenCommand_Request : DeviceRequest<OpenCommand_Request>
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
      /// The Interface Id for itself. Is expected to be 251.
      /// </summary>
      public override byte Func_InterfaceId
      {
         // Interface 251 is shared by every message in this namespace.
         get { return 251; }
      }

      /// <summary>
      /// Defines the DefaultTimeout for this function. 
      /// </summary>
      public override TU16 DefaultTimeOut
      {
         get
         {
            // The same default timeout value is used by every request and response in this
            // interface.
            return (TU16)(ushort)3;
         }
      }

      /// <summary>
      /// Default constructor 
      /// </summary>
      public OpenCommand_Request()
      {
         _commandId = new TU32();
         _flags = new TU32();
         // A default Payload is created so serializing a new request never sees a null payload.
         _payload = new Payload();
      }

      /// <summary>
      /// Constructor that sets all of the fields 
      /// </summary>
      public OpenCommand_Request(TU32 commandId, TU32 flags, Payload payload)
      {
         _commandId = commandId;
         _flags = flags;
         _payload = payload;
      }

      /// <summary>
      /// Creates the binary data from the class structure. 
      /// </summary>
      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
             // The field order here is the wire layout: command id, flags, payload. The device
             // side must read them in this order.
             _commandId.ToBinaryStream(writer);
             _flags.ToBinaryStream(writer);
             _payload.ToBinaryStream(writer);
         }
         catch (Exception)
         {
             throw;
         }
      }
   }
}
