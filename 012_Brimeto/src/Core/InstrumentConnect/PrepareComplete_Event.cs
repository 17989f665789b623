/*
 * Represents the PrepareComplete event, function id 1 on interface 252, which carries a prepare
 * status, session info, a client id, the current state and a list of device handler descriptions.
 * ToBinaryStream writes those five values in order, and ParseBinaryStream reads them back in the
 * same order, marking Parsed as Complete or Failed. It shares its id and interface with
 * Prepare_Request and Prepare_Response.
 */
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.InstrumentConnect
{
   [DeviceEvent]
   internal class PrepareComplete_Event : DeviceEventFromServer<PrepareComplete_Event>
   {
      public const byte Id = 1;

      PrepareStatus m_Status ;
      SessionInfo m_Session ;
      TStringA m_ClientId ;
      StateId m_CurrentState ;
      /// <summary>
      /// Stored as a TArray for serialization, while the Devices property exposes it as a plain
      /// DeviceHandlerInfo array through conversions between the two types.
      /// </summary>
      TArray<DeviceHandlerInfo> m_Devices ;
      public PrepareComplete_Event()
      {
         // Default construction leaves both enums at None and the other fields empty. A successful
         // parse then assigns all five fields.
         m_Status = PrepareStatus.None;
         m_Session = new  SessionInfo();
         m_ClientId = new  TStringA();
         m_CurrentState = StateId.None;
         m_Devices = new  TArray<DeviceHandlerInfo>() ;
      }
      public PrepareComplete_Event(PrepareStatus status, SessionInfo session, TStringA clientId, StateId currentState, TArray<DeviceHandlerInfo> devices)
      {
         m_Status = status;
         m_Session = session;
         m_ClientId = clientId;
         m_CurrentState = currentState;
         m_Devices = devices;
      }
      public PrepareStatus Status
      {
         get
         {
            return m_Status;
         }
         set
         {
            m_Status = value;
         }
      }
      public SessionInfo Session
      {
         get
         {
            return m_Session;
         }
         set
         {
            m_Session = value;
         }
      }
      public TStringA ClientId
      {
         get
         {
            return m_ClientId;
         }
         set
         {
            m_ClientId = value;
         }
      }
      public StateId CurrentState
      {
         get
         {
            return m_CurrentState;
         }
         set
         {
            m_CurrentState = value;
         }
      }
      public DeviceHandlerInfo[] Devices
      {
         get
         {
            return m_Devices;
         }
         set
         {
            m_Devices = value;
         }
      }


      public override byte Func_Id
      {
         get
         {
            return PrepareComplete_Event.Id;
         }
      }
      [DefaultValue(false)]
      public override bool IsInternal
      {
         get
         {
            return false;
         }
      }
      public override string Func_Name
      {
         get
         {
            return "PrepareComplete";
         }
      }
      public override byte Func_InterfaceId
      {
         get
         {
            return 252;
         }
      }

      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
            // Enums go through WriteEnum and composite values through their own ToBinaryStream.
            // The order status, session, client id, state, devices is the layout ParseBinaryStream
            // expects.
            m_Status.WriteEnum(writer);
            m_Session.ToBinaryStream(writer);
            m_ClientId.ToBinaryStream(writer);
            m_CurrentState.WriteEnum(writer);
            m_Devices.ToBinaryStream(writer);
         }
         catch (System.Exception)
         {
            throw;
         }
      }
      public override void ParseBinaryStream(BinaryReader reader, int count)
      {
         try
         {
            // ReadEnum<PrepareStatus> yields a value that the cast converts to the enum, and a C#
            // enum cast does not check that value against the defined members.
            m_Status = (PrepareStatus)reader.ReadEnum<PrepareStatus>();
            reader.UnPack(out m_Session);
            reader.UnPack(out m_ClientId);
            m_CurrentState = (StateId)reader.ReadEnum<StateId>();
            reader.UnPack(out m_Devices);
            Parsed = ParsedStatus.Complete;
         }
         catch (System.Exception)
         {
            Parsed = ParsedStatus.Failed;
            throw;
         }
      }
   }
}
