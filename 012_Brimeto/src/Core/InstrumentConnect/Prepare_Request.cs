/*
 * Builds the Prepare request, function id 1 on interface 252, which sends a client id, a
 * subscriptions value, a target state, a session timeout and a list of device instances. Its
 * default timeout is 3, compared with the 30 used by the file calls. ToBinaryStream and
 * ParseBinaryStream handle the five fields in the same fixed order, and ParseBinaryStream sets
 * Parsed to Complete or Failed. Prepare_Response, the reply, carries no payload, while
 * PrepareComplete_Event with the same id and interface carries status, session and device handler
 * data.
 */
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.InstrumentConnect
{
   [Request]
   internal class Prepare_Request : DeviceRequest<Prepare_Request>
   {
      public const byte Id = 1;

      /// <summary>
      /// These default(...) initializers run before either constructor body, and both constructors
      /// assign every field again, so the constructors decide the starting values.
      /// </summary>
      TStringA m_ClientId = default(TStringA);
      TU32 m_Subscriptions = default(TU32);
      StateId m_TargetState = default(StateId);
      TU32 m_SessionTimeOut = default(TU32);
      /// <summary>
      /// Kept as a TArray for serialization. The Devices property hands it out and takes it in as a
      /// DeviceInstance array through conversions between the two types.
      /// </summary>
      TArray<DeviceInstance> m_Devices = default(TArray<DeviceInstance>);
      public Prepare_Request()
      {
         m_ClientId = new  TStringA();
         m_Subscriptions = new  TU32();
         m_TargetState = StateId.None;
         m_SessionTimeOut = new  TU32();
         m_Devices = new  TArray<DeviceInstance>() ;
      }
      /// <summary>
      /// Fields are assigned without checks, so the values given here are serialized exactly as
      /// passed.
      /// </summary>
      public Prepare_Request(TStringA clientId, TU32 subscriptions, StateId targetState, TU32 sessionTimeOut, TArray<DeviceInstance> devices)
      {
         m_ClientId = clientId;
         m_Subscriptions = subscriptions;
         m_TargetState = targetState;
         m_SessionTimeOut = sessionTimeOut;
         m_Devices = devices;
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
      public TU32 Subscriptions
      {
         get
         {
            return m_Subscriptions;
         }
         set
         {
            m_Subscriptions = value;
         }
      }
      public StateId TargetState
      {
         get
         {
            return m_TargetState;
         }
         set
         {
            m_TargetState = value;
         }
      }
      public TU32 SessionTimeOut
      {
         get
         {
            return m_SessionTimeOut;
         }
         set
         {
            m_SessionTimeOut = value;
         }
      }
      public DeviceInstance[] Devices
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
      [DefaultValue(false)]
      public override bool IsInternal
      {
         get
         {
            return false;
         }
      }
      public override byte Func_Id
      {
         get
         {
            return Prepare_Request.Id;
         }
      }
      public override string Func_Name
      {
         get
         {
            return "Prepare";
         }
      }
      public override byte Func_InterfaceId
      {
         get
         {
            return 252;
         }
      }
      public override TU16 DefaultTimeOut
      {
         get
         {
           return new TU16(3);
         }
      }

      public override void ToBinaryStream(BinaryWriter writer)
      {
         try
         {
            m_ClientId.ToBinaryStream(writer);
            m_Subscriptions.ToBinaryStream(writer);
            m_TargetState.WriteEnum(writer);
            m_SessionTimeOut.ToBinaryStream(writer);
            m_Devices.ToBinaryStream(writer);
         }
         catch (System.Exception)
         {
            throw;
         }
      }
      /// <summary>
      /// Mirrors ToBinaryStream by reading client id, subscriptions, target state, session timeout
      /// and devices in that order. Any read failure sets Parsed to Failed and rethrows.
      /// </summary>
      public override void ParseBinaryStream(BinaryReader reader, int count)
      {
         try
         {
            reader.UnPack(out m_ClientId);
            reader.UnPack(out m_Subscriptions);
            m_TargetState = (StateId)reader.ReadEnum<StateId>();
            reader.UnPack(out m_SessionTimeOut);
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
