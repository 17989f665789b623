/*
 * Defines the supervisor's serializable payloads: two value types that pair a list of LedCycleDuty
 * entries with either a state and radio link or a pattern type, and six events raised from the
 * server for trace, log, network, server, state-change and session notifications. Each type writes
 * its fields to a BinaryWriter in a fixed order. Where a parser is defined, it reads the fields
 * back in that same order and sets Parsed to Complete or Failed. Value types are identified by
 * Type_Id, and events by Func_Id under a shared interface id of 0xFF. Value equality compares
 * every field, while the hash code is a constant.
 */
namespace Brimeto.Core.Supervisor
{
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    /// Value type carrying a StateId, a LinkTypes radio and a list of LedCycleDuty entries. The
    /// default constructor fills in StateId.None, LinkTypes.Invalid and an empty array, so a newly
    /// built instance never holds a null pattern.
    /// </summary>
    [Data]
    internal class RadioLedPattern : DeviceValueType
    {
        private StateId _state;
        private LinkTypes _radio;
        private TArray<LedCycleDuty> _pattern;

        /// <summary>
        /// Returned by Type_Id. LedPatternPair uses 65292, so the two value types in this file
        /// carry different ids.
        /// </summary>
        public const ushort TypeId = 65291;

        public RadioLedPattern()
        {
            _state = StateId.None;
            _radio = LinkTypes.Invalid;
            _pattern = new TArray<LedCycleDuty>();
        }

           /// <summary>
           /// Chaining to the parameterless constructor runs its defaults first and then overwrites
           /// all three fields. A pattern passed in here is stored exactly as given, including
           /// null.
           /// </summary>
           public RadioLedPattern(StateId state, LinkTypes radio, TArray<LedCycleDuty> pattern)
               : this()
           {
               _state = state;
               _radio = radio;
               _pattern = pattern;
           }
        public StateId State
        {
            get { return _state; }
            set { _state = value; }
        }

        public LinkTypes Radio
          {
              get { return _radio; }
              set { _radio = value; }
          }

           /// <summary>
           /// Converts between the stored TArray and a plain LedCycleDuty array in both directions
           /// through casts. Callers work with arrays, while the field stays a TArray for
           /// serialization and comparison.
           /// </summary>
           public LedCycleDuty[] Pattern
              {
                  get { return (LedCycleDuty[])_pattern; }
                  set { _pattern = (TArray<LedCycleDuty>)value; }
              }

           public override ushort Type_Id
           {
               get { return RadioLedPattern.TypeId; }
           }

           /// <summary>
           /// A constant hash keeps equal instances hashing alike whatever their fields hold, but
           /// every instance then shares the same hash value.
           /// </summary>
           public override int GetHashCode()
           {
               return 0;
           }

         /// <summary>
         /// Returns false for null. An object of another runtime type is passed to the base class
         /// comparison. Another RadioLedPattern matches only when state, radio and pattern all
         /// compare equal, and the pattern test is whatever TArray.Equals does.
         /// </summary>
         public override bool Equals(object obj)
           {
               if (obj == null)
               {
                   return false;
               }

               // The runtime type must match exactly, so an instance of a subclass takes the base
               // path instead of the field comparison.
               if (obj.GetType() != typeof(RadioLedPattern))
               {
                   return base.Equals(obj);
               }

               RadioLedPattern other = (RadioLedPattern)obj;

               //Check properties
               if (!this._state.Equals(other._state))
               {
                   return false;
               }

               if (!this._radio.Equals(other._radio))
               {
                   return false;
               }

               if (!this._pattern.Equals(other._pattern))
               {
                   return false;
               }

               return true;
           }

           /// <summary>
           /// The reference check covers both the both-null case and the same-instance case. The
           /// casts to object in the next test stop the null checks from calling this operator
           /// again.
           /// </summary>
           public static bool operator ==(RadioLedPattern a, RadioLedPattern b)
           {
               // If both are null, or both are same instance, return true.
               if (object.ReferenceEquals(a, b))
               {
                   return true;
               }

               // If one is null, but not both, return false.
               if (((object)a == null) || ((object)b == null))
               {
                   return false;
               }

               return a.Equals(b);
           }

           /// <summary>
           /// Defined as the exact negation of ==, so the two operators can never disagree.
           /// </summary>
           public static bool operator !=(RadioLedPattern a, RadioLedPattern b)
           {
               return !(a == b);
           }

           /// <summary>
           /// Writes state, then radio, then the pattern. ParseBinaryStream reads in this same
           /// order, so a change to one must be mirrored in the other or the stream will be
           /// misread. Any exception reaches the caller unchanged.
           /// </summary>
           public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_state, writer);
                CalrivoSerializeRoot.WriteEnum(_radio, writer);
                _pattern.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }

       /// <summary>
       /// Reads the fields back in write order. On success Parsed becomes Complete. On any
       /// exception Parsed becomes Failed before the exception is rethrown, so a caller that
       /// catches it can still check Parsed. Fields read before the failure keep their new values.
       /// </summary>
       public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
       {
           try
           {
               _state = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
               _radio = (LinkTypes)CalrivoSerializeRoot.ReadEnum<LinkTypes>(reader);
               // Globals.UnPack assigns _pattern through its out parameter, so the array built in
               // the constructor is replaced rather than filled.
               Globals.UnPack(reader, out _pattern);
               Parsed = ParsedStatus.Complete;
           }
           catch(System.Exception)
           {
               Parsed = ParsedStatus.Failed;
               throw;
           }
       }
    }

    /// <summary>
    /// Value type pairing a LedPatternType with a LedCycleDuty list. It follows the same
    /// construction, equality and serialization scheme as RadioLedPattern, with a single type enum
    /// in place of state and radio.
    /// </summary>
    [Data]
    internal class LedPatternPair : DeviceValueType
    {
        private LedPatternType _type;
        private TArray<LedCycleDuty> _pattern;

        public const ushort TypeId = 65292;

        public LedPatternPair()
        {
            _type = LedPatternType.None;
            _pattern = new TArray<LedCycleDuty>();
        }

           /// <summary>
           /// Runs the defaults first, then stores both arguments as given.
           /// </summary>
           public LedPatternPair(LedPatternType type, TArray<LedCycleDuty> pattern)
               : this()
           {
               _type = type;
               _pattern = pattern;
           }
        public LedPatternType Type
        {
            get { return _type; }
            set { _type = value; }
        }

           /// <summary>
           /// Converts between the stored TArray and a plain LedCycleDuty array, the same way
           /// RadioLedPattern.Pattern does.
           /// </summary>
           public LedCycleDuty[] Pattern
              {
                  get { return (LedCycleDuty[])_pattern; }
                  set { _pattern = (TArray<LedCycleDuty>)value; }
              }

           public override ushort Type_Id
           {
               get { return LedPatternPair.TypeId; }
           }

           public override int GetHashCode()
           {
               return 0;
           }

         /// <summary>
         /// Returns false for null, and hands other runtime types to base.Equals. Another
         /// LedPatternPair matches only when both the type and the pattern compare equal.
         /// </summary>
         public override bool Equals(object obj)
           {
               if (obj == null)
               {
                   return false;
               }

               if (obj.GetType() != typeof(LedPatternPair))
               {
                   return base.Equals(obj);
               }

               LedPatternPair other = (LedPatternPair)obj;

               //Check properties
               if (!this._type.Equals(other._type))
               {
                   return false;
               }

               if (!this._pattern.Equals(other._pattern))
               {
                   return false;
               }

               return true;
           }

           /// <summary>
           /// Handles nulls and identical references first, then falls through to field equality.
           /// </summary>
           public static bool operator ==(LedPatternPair a, LedPatternPair b)
           {
               // If both are null, or both are same instance, return true.
               if (object.ReferenceEquals(a, b))
               {
                   return true;
               }

               // If one is null, but not both, return false.
               if (((object)a == null) || ((object)b == null))
               {
                   return false;
               }

               return a.Equals(b);
           }

           public static bool operator !=(LedPatternPair a, LedPatternPair b)
           {
               return !(a == b);
           }

           /// <summary>
           /// Writes the enum first and the pattern second, and ParseBinaryStream depends on this
           /// order.
           /// </summary>
           public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_type, writer);
                _pattern.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }

       /// <summary>
       /// Mirrors ToBinaryStream. If either read fails, Parsed is set to Failed and the exception
       /// is rethrown.
       /// </summary>
       public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
       {
           try
           {
               _type = (LedPatternType)CalrivoSerializeRoot.ReadEnum<LedPatternType>(reader);
               Globals.UnPack(reader, out _pattern);
               Parsed = ParsedStatus.Complete;
           }
           catch(System.Exception)
           {
               Parsed = ParsedStatus.Failed;
               throw;
           }
       }
    }

    /// <summary>
    /// Event from the server holding a trace header and a blob of trace data. The two are written
    /// header first, then data, and parsed back in that same order.
    /// </summary>
    [DeviceEvent]
    internal class Trace_Event : DeviceEventFromServer<Trace_Event>
    {
        private Brimeto.Core.CommonTypes.TraceHeader _traceHeader;
        private TBlob _traceData;

           /// <summary>
           /// Func_Id value. The events here use ids 1 through 6 under one interface id, so this
           /// number is what tells them apart.
           /// </summary>
           public const byte Id = 1;

           /// <summary>
           /// The defaults create an empty header and an empty blob, so an event built without
           /// arguments has no null fields to serialize.
           /// </summary>
           public Trace_Event()
           {
               _traceHeader = new Brimeto.Core.CommonTypes.TraceHeader();
               _traceData = new TBlob();
           }

           public Trace_Event(Brimeto.Core.CommonTypes.TraceHeader traceHeader, TBlob traceData)
               : this()
           {
               _traceHeader = traceHeader;
               _traceData = traceData;
           }

           public Brimeto.Core.CommonTypes.TraceHeader TraceHeader
              {
                  get { return _traceHeader; }
                  set { _traceHeader = value; }
              }

           public TBlob TraceData
              {
                  get { return _traceData; }
                  set { _traceData = value; }
              }

           public override byte Func_Id
           {
               get { return Trace_Event.Id; }
           }

           /// <summary>
           /// Every event in this file returns false. The DefaultValue attribute records false as
           /// the default for components that read that attribute.
           /// </summary>
           [System.ComponentModel.DefaultValue(false)]
           public  override bool IsInternal
           {
               get 
               {
                   return false;
               }
            }

           /// <summary>
           /// Readable name for the event, kept separate from the numeric Func_Id.
           /// </summary>
           public override string Func_Name
           {
               get
               {
                   return "Trace";
               }
           }

           /// <summary>
           /// Each event type in this file returns 0xFF here.
           /// </summary>
           public override byte Func_InterfaceId
           {
               get { return 0xFF; }
           }

       /// <summary>
       /// Writes the header, then the blob, and this order must match the reads in
       /// ParseBinaryStream.
       /// </summary>
       public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                _traceHeader.ToBinaryStream(writer);
                _traceData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }

       /// <summary>
       /// Unpacks the header and then the blob. Parsed ends as Complete, or as Failed with the
       /// exception rethrown.
       /// </summary>
       public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
       {
           try
           {
               Globals.UnPack(reader, out _traceHeader);
               Globals.UnPack(reader, out _traceData);
               Parsed = ParsedStatus.Complete;
           }
           catch(System.Exception)
           {
               Parsed = ParsedStatus.Failed;
               throw;
           }
       }
    }

    /// <summary>
    /// Event carrying an XnpHeader and a payload blob.
    /// </summary>
    [DeviceEvent]
    internal class Log_Event : DeviceEventFromServer<Log_Event>
    {
        private Brimeto.Core.XnpProtocol.XnpHeader _xnpHeadData;
        private TBlob _payloadData;

           public const byte Id = 2;

           /// <summary>
           /// Starts with a new header and an empty blob, so both fields are non-null before any
           /// assignment.
           /// </summary>
           public Log_Event()
           {
               _xnpHeadData = new Brimeto.Core.XnpProtocol.XnpHeader();
               _payloadData = new TBlob();
           }

           public Log_Event(Brimeto.Core.XnpProtocol.XnpHeader xnpHeadData, TBlob payloadData)
               : this()
           {
               _xnpHeadData = xnpHeadData;
               _payloadData = payloadData;
           }

           public Brimeto.Core.XnpProtocol.XnpHeader XnpHeadData
              {
                  get { return _xnpHeadData; }
                  set { _xnpHeadData = value; }
              }

           public TBlob PayloadData
              {
                  get { return _payloadData; }
                  set { _payloadData = value; }
              }

           public override byte Func_Id
           {
               get { return Log_Event.Id; }
           }

           [System.ComponentModel.DefaultValue(false)]
           public  override bool IsInternal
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
                   return "Log";
               }
           }

           public override byte Func_InterfaceId
           {
               get { return 0xFF; }
           }

       /// <summary>
       /// Writes the header followed by the payload blob, and passes any exception on unchanged.
       /// </summary>
       public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                _xnpHeadData.ToBinaryStream(writer);
                _payloadData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }
    }

    /// <summary>
    /// Event pairing a NetworkEventReason with a DeviceInfo. By default these are None and a new,
    /// empty DeviceInfo.
    /// </summary>
    [DeviceEvent]
    internal class Network_Event : DeviceEventFromServer<Network_Event>
    {
        private NetworkEventReason _reason;
        private DeviceInfo _device;

           public const byte Id = 3;

           public Network_Event()
           {
               _reason = NetworkEventReason.None;
               _device = new DeviceInfo();
           }

           /// <summary>
           /// Stores both arguments as given after the defaults have run.
           /// </summary>
           public Network_Event(NetworkEventReason reason, DeviceInfo device)
               : this()
           {
               _reason = reason;
               _device = device;
           }

           public NetworkEventReason Reason
              {
                  get { return _reason; }
                  set { _reason = value; }
              }

           public DeviceInfo Device
              {
                  get { return _device; }
                  set { _device = value; }
              }

           public override byte Func_Id
           {
               get { return Network_Event.Id; }
           }

           [System.ComponentModel.DefaultValue(false)]
           public  override bool IsInternal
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
                   return "Network";
               }
           }

           public override byte Func_InterfaceId
           {
               get { return 0xFF; }
           }

       /// <summary>
       /// Writes the reason enum before the device record.
       /// </summary>
       public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_reason, writer);
                _device.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }
    }

    /// <summary>
    /// Event whose whole payload is a single ServerEventReason, None by default.
    /// </summary>
    [DeviceEvent]
    internal class Server_Event : DeviceEventFromServer<Server_Event>
    {
        private ServerEventReason _reason;

        public const byte Id = 4;

        public Server_Event()
        {
            _reason = ServerEventReason.None;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so that constructor is the single place
        /// defaults are set.
        /// </summary>
        public Server_Event(ServerEventReason reason):this()
        {
            _reason = reason;
        }

        public ServerEventReason Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public override byte Func_Id
          {
              get { return Server_Event.Id; }
          }

        [System.ComponentModel.DefaultValue(false)]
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
                  return "Server";
              }
          }

        public override byte Func_InterfaceId
        {
            get { return 0xFF; }
        }

        /// <summary>
        /// The wire form is just the reason enum.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_reason, writer);
            }
            catch(System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the single enum back. Parsed becomes Complete on success, or Failed before the
        /// exception is rethrown.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                  _reason = (ServerEventReason)(CalrivoSerializeRoot.ReadEnum<ServerEventReason>(reader));
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Event recording a transition from one StateId to another, along with a reason. All three
    /// values are enums, written and read in from, to, reason order.
    /// </summary>
    [DeviceEvent]
    internal class StateChange_Event : DeviceEventFromServer<StateChange_Event>
    {
          private StateId _fromState;
          private StateId _toState;
          private StateChangeEventReason _reason;

         public const byte Id = 5;

         /// <summary>
         /// All three fields start at their None values.
         /// </summary>
         public StateChange_Event()
         {
             _fromState = StateId.None;
             _toState = StateId.None;
               _reason = StateChangeEventReason.None;
         }

           /// <summary>
           /// Arguments are stored as given. Nothing here checks that the two states differ or that
           /// the reason fits the transition.
           /// </summary>
           public StateChange_Event(StateId fromState, StateId toState, StateChangeEventReason reason)
               : this()
           {
               _fromState = fromState;
               _toState = toState;
               _reason = reason;
           }

           public StateId FromState
           {
              get { return _fromState; }
              set { _fromState = value; }
           }

           public StateId ToState
           {
              get { return _toState; }
              set { _toState = value; }
           }

           public StateChangeEventReason Reason
           {
                 get { return _reason; }
                 set { _reason = value; }
           }

           public override byte Func_Id
           {
               get { return StateChange_Event.Id; }
           }

           [System.ComponentModel.DefaultValue(false)]
           public  override bool IsInternal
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
                   return "StateChange";
               }
           }

           public override byte Func_InterfaceId
           {
               get { return 0xFF; }
           }

       /// <summary>
       /// Writes the three enums in a fixed order that ParseBinaryStream reads back.
       /// </summary>
       public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_fromState, writer);
                CalrivoSerializeRoot.WriteEnum(_toState, writer);
                CalrivoSerializeRoot.WriteEnum(_reason, writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }

       /// <summary>
       /// Reads the from-state, the to-state and the reason in write order. A failure partway
       /// through leaves earlier fields updated and Parsed set to Failed.
       /// </summary>
       public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
       {
           try
           {
               _fromState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
               _toState = (StateId)CalrivoSerializeRoot.ReadEnum<StateId>(reader);
               _reason = (StateChangeEventReason)CalrivoSerializeRoot.ReadEnum<StateChangeEventReason>(reader);
               Parsed = ParsedStatus.Complete;
           }
           catch(System.Exception)
           {
               Parsed = ParsedStatus.Failed;
               throw;
           }
       }
    }

    /// <summary>
    /// Event pairing a SessionEventReason with a DeviceInfo, laid out like Network_Event with the
    /// reason first.
    /// </summary>
    [DeviceEvent]
    internal class Session_Event : DeviceEventFromServer<Session_Event>
    {
          private SessionEventReason _reason;
          private DeviceInfo _device;

         public const byte Id = 6;

         /// <summary>
         /// Defaults are None and a new DeviceInfo, so the device field is non-null before any
         /// assignment.
         /// </summary>
         public Session_Event()
         {
               _reason = SessionEventReason.None;
               _device = new DeviceInfo();
         }

           public Session_Event(SessionEventReason reason, DeviceInfo device)
               : this()
           {
               _reason = reason;
               _device = device;
           }

           public SessionEventReason Reason
           {
              get { return _reason; }
              set { _reason = value; }
           }

           public DeviceInfo Device
           {
                 get { return _device; }
                 set { _device = value; }
           }

           public override byte Func_Id
           {
               get { return Session_Event.Id; }
           }

           [System.ComponentModel.DefaultValue(false)]
           public  override bool IsInternal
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
                   return "Session";
               }
           }

           public override byte Func_InterfaceId
           {
               get { return 0xFF; }
           }

       /// <summary>
       /// Writes the reason enum, then the device record's own binary form.
       /// </summary>
       public override void ToBinaryStream(System.IO.BinaryWriter writer)
       {
            try
            {
                CalrivoSerializeRoot.WriteEnum(_reason, writer);
                _device.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
       }
    }
}
