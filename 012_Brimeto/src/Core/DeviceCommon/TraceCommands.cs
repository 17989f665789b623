namespace Brimeto.Core.DeviceCommon
{
  using System;

  using System.ComponentModel;

  using Brimeto.Types;
  using Brimeto.Types.Devices;

  using System.IO;

  /// <summary>
  /// Request object for ReadTraceSettings
  /// </summary>
  [Request]
  internal class ReadTraceSettings_Request: DeviceRequest<ReadTraceSettings_Request>
  {
   

  /// <summary>
  /// Message id 220 is shared by this request and its response, so the two classes are matched by
  /// the same Func_Id on interface 2.
  /// </summary>
  public const byte Id = 220;
  /// <summary>
  /// Constructor
  /// </summary>
  public ReadTraceSettings_Request()
  {
  }

  /// <summary>
  /// Every message in this file reports false here, and the DefaultValue attribute records false as
  /// the default for serialization and designers.
  /// </summary>
  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ReadTraceSettings"; } }

  /// <summary>
  /// All messages in this file are addressed on interface 2, so the pair of interface id and
  /// Func_Id, not Func_Id alone, identifies the command.
  /// </summary>
  public override byte Func_InterfaceId{  get { return 2; } }

  /// <summary>
  /// Timeout value in the units the base class uses; the trace fetch command below uses 100 instead
  /// of 2 because it returns far more data.
  /// </summary>
  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the Request
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    // The request has no payload, so parsing reads nothing and only marks the message complete;
    // the catch keeps the pattern used by messages that do read fields.
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      // Parsed is set to Failed before rethrowing so a caller that inspects the message after the
      // exception sees the failure.
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for ReadTraceSettings
  /// </summary>
  [Response]
  internal class ReadTraceSettings_Response: DeviceResponse<ReadTraceSettings_Response>
  {
  /// <summary>
  /// The channel settings travel as one TArray, which writes and reads its own element count, so an
  /// empty list is still a valid payload.
  /// </summary>
  protected TArray<TraceChannelSetting> traceChannelSettingList;

  public TraceChannelSetting[] TraceChannelSettingList
  {
    get 
    {
      return traceChannelSettingList;
    }
    set 
    {
      traceChannelSettingList = value;
    }
  }

  public const byte Id = 220;
  /// <summary>
  /// Constructor
  /// </summary>
  public ReadTraceSettings_Response()
  {
    // The default constructor creates an empty array so ToBinaryStream can run before anything is
    // assigned.
    this.traceChannelSettingList = new TArray<TraceChannelSetting>();
  }

  /// <summary>
  /// Constructor
  /// </summary>

    public ReadTraceSettings_Response(TArray<TraceChannelSetting> traceChannelSettingList)
  {
    // The given array is kept as is, not copied, and a null here makes ToBinaryStream throw.
    this.traceChannelSettingList = traceChannelSettingList;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ReadTraceSettings"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      // The whole payload is the array; its wire form must match what Globals.UnPack reads in
      // ParseBinaryStream.
      traceChannelSettingList.ToBinaryStream(writer);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      // UnPack replaces the field with a new array read from the stream; the count argument is not
      // used.
      Globals.UnPack(reader, out traceChannelSettingList);
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
  /// <summary>
  /// Request object for TraceMaskBitInformation
  /// </summary>
  [Request]
  internal class TraceMaskBitInformation_Request: DeviceRequest<TraceMaskBitInformation_Request>
  {
  /// <summary>
  /// Channel number whose bit meanings are requested; it is the only field of the payload.
  /// </summary>
  protected TU16 traceChannel;

  /// <summary>
  /// TraceChannel Attribute
  /// </summary>
  public TU16 TraceChannel
  {
    get 
    {
      return traceChannel;
    }
    set 
    {
      traceChannel = value;
    }
  }

  /// <summary>
  /// Id 237 falls outside the 218 to 222 range used by the other trace messages, so it must not be
  /// renumbered to fit them.
  /// </summary>
  public const byte Id = 237;
  /// <summary>
  /// Constructor
  /// </summary>
  public TraceMaskBitInformation_Request()
  {
    this.traceChannel = new TU16() ;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="traceChannel"></param>
    public TraceMaskBitInformation_Request( TU16 traceChannel )
  {
    this.traceChannel = traceChannel;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "TraceMaskBitInformation"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      
       // Written as a single TU16, and ParseBinaryStream reads it back with one UnPack, so the two
       // must stay in step.
       traceChannel.ToBinaryStream(writer);
      
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// This method deserializes a binary buffer into the Request
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Globals.UnPack(reader, out traceChannel);
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for TraceMaskBitInformation
  /// </summary>
  [Response]
  internal class TraceMaskBitInformation_Response: DeviceResponse<TraceMaskBitInformation_Response>
  {
  /// <summary>
  /// One TraceBitInformation per described bit, carried as a counted TArray.
  /// </summary>
  protected TArray<TraceBitInformation> bitDescriptionList;

  /// <summary>
  /// BitDescriptionList Attribute
  /// </summary>
  public TraceBitInformation[] BitDescriptionList
  {
    get 
    {
      return bitDescriptionList;
    }
    set 
    {
      bitDescriptionList = value;
    }
  }

  public const byte Id = 237;
  /// <summary>
  /// Constructor
  /// </summary>
  public TraceMaskBitInformation_Response()
  {
    this.bitDescriptionList = new TArray<TraceBitInformation>();
  }

  /// <summary>
  /// Constructor
  /// </summary>

    public TraceMaskBitInformation_Response(TArray<TraceBitInformation> bitDescriptionList)
  {
    this.bitDescriptionList = bitDescriptionList;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "TraceMaskBitInformation"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      bitDescriptionList.ToBinaryStream(writer);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Globals.UnPack(reader, out bitDescriptionList);
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
  /// <summary>
  /// Request object for SendLocallyStoredTrace
  /// </summary>
  [Request]
  internal class SendLocallyStoredTrace_Request: DeviceRequest<SendLocallyStoredTrace_Request>
  {
  /// <summary>
  /// StartIndex, StopIndex and the filter list are written in that order, and the device reads them
  /// in that order.
  /// </summary>
  protected TU32 startIndex;

  /// <summary>
  /// StartIndex Attribute
  /// </summary>
  public TU32 StartIndex
  {
    get 
    {
      return startIndex;
    }
    set 
    {
      startIndex = value;
    }
  }
  protected TU32 stopIndex;

  /// <summary>
  /// StopIndex Attribute
  /// </summary>
  public TU32 StopIndex
  {
    get 
    {
      return stopIndex;
    }
    set 
    {
      stopIndex = value;
    }
  }
  /// <summary>
  /// Filter windows sent with the request; an empty array still writes its count, so it is sent
  /// rather than left out.
  /// </summary>
  protected TArray<TraceCodeWindow> traceCodeFilterList;

  public TraceCodeWindow[] TraceCodeFilterList
  {
    get 
    {
      return traceCodeFilterList;
    }
    set 
    {
      traceCodeFilterList = value;
    }
  }

  /// <summary>
  /// This request only serializes and has no ParseBinaryStream override, so reading it back relies
  /// on the base class.
  /// </summary>
  public const byte Id = 218;
  /// <summary>
  /// Constructor
  /// </summary>
  public SendLocallyStoredTrace_Request()
  {
    this.startIndex = new TU32() ;
    this.stopIndex = new TU32() ;
    this.traceCodeFilterList = new TArray<TraceCodeWindow>();
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="startIndex"></param>
  /// <param name="stopIndex"></param>
  /// <param name="traceCodeFilterList"></param>
    public SendLocallyStoredTrace_Request( TU32 startIndex, TU32 stopIndex, TArray<TraceCodeWindow> traceCodeFilterList )
  {
    this.startIndex = startIndex;
    this.stopIndex = stopIndex;
    this.traceCodeFilterList = traceCodeFilterList;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SendLocallyStoredTrace"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  /// <summary>
  /// 100 rather than 2, giving this fetch of stored trace the longest timeout among these messages.
  /// </summary>
  public override TU16 DefaultTimeOut { get { return 100; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      
       // Field order is start index, stop index, filter list; reordering changes the wire layout.
       startIndex.ToBinaryStream(writer);
      
       stopIndex.ToBinaryStream(writer);
      
       traceCodeFilterList.ToBinaryStream(writer);
      
    }
    catch (Exception)
    {
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for SendLocallyStoredTrace
  /// </summary>
  [Response]
  internal class SendLocallyStoredTrace_Response: DeviceResponse<SendLocallyStoredTrace_Response>
  {
  /// <summary>
  /// The reply carries only a count of trace events and no event data.
  /// </summary>
  protected TU32 numberOfTraceEvents;

  /// <summary>
  /// NumberOfTraceEvents Attribute
  /// </summary>
  public TU32 NumberOfTraceEvents
  {
    get 
    {
      return numberOfTraceEvents;
    }
    set 
    {
      numberOfTraceEvents = value;
    }
  }

  public const byte Id = 218;
  /// <summary>
  /// Constructor
  /// </summary>
  public SendLocallyStoredTrace_Response()
  {
    this.numberOfTraceEvents = new TU32() ;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="numberOfTraceEvents"></param>
    public SendLocallyStoredTrace_Response( TU32 numberOfTraceEvents )
  {
    this.numberOfTraceEvents = numberOfTraceEvents;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SendLocallyStoredTrace"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 100; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      numberOfTraceEvents.ToBinaryStream(writer);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      // The reply holds one TU32, so a short stream makes UnPack throw and the catch below marks
      // the message Failed.
      Globals.UnPack(reader, out numberOfTraceEvents);
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
  /// <summary>
  /// Request object for ClearLocallyStoredTrace
  /// </summary>
  [Request]
  internal class ClearLocallyStoredTrace_Request: DeviceRequest<ClearLocallyStoredTrace_Request>
  {
   

  /// <summary>
  /// Clearing stored trace takes no arguments; both request and reply have empty payloads.
  /// </summary>
  public const byte Id = 219;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearLocallyStoredTrace_Request()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearLocallyStoredTrace"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the Request
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for ClearLocallyStoredTrace
  /// </summary>
  [Response]
  internal class ClearLocallyStoredTrace_Response: DeviceResponse<ClearLocallyStoredTrace_Response>
  {
   

  public const byte Id = 219;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearLocallyStoredTrace_Response()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearLocallyStoredTrace"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
  /// <summary>
  /// Request object for StoreTraceStartSettings
  /// </summary>
  [Request]
  internal class StoreTraceStartSettings_Request: DeviceRequest<StoreTraceStartSettings_Request>
  {
  /// <summary>
  /// Start settings are sent as one TArray of TraceStoreStartSetting, and the reply confirms only
  /// by its arrival.
  /// </summary>
  protected TArray<TraceStoreStartSetting> maskSetting;

  public TraceStoreStartSetting[] MaskSetting
  {
    get 
    {
      return maskSetting;
    }
    set 
    {
      maskSetting = value;
    }
  }

  public const byte Id = 221;
  /// <summary>
  /// Constructor
  /// </summary>
  public StoreTraceStartSettings_Request()
  {
    // An empty array is a valid payload, so an empty settings list can be sent.
    this.maskSetting = new TArray<TraceStoreStartSetting>();
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="maskSetting"></param>
    public StoreTraceStartSettings_Request( TArray<TraceStoreStartSetting> maskSetting )
  {
    this.maskSetting = maskSetting;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "StoreTraceStartSettings"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
    try 
    {
      // The same TArray layout is read back by Globals.UnPack in ParseBinaryStream.
      maskSetting.ToBinaryStream(writer);
    }
    catch (Exception)
    {
      throw;
    }
  }

  /// <summary>
  /// This method deserializes a binary buffer into the Request
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Globals.UnPack(reader, out maskSetting);
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for StoreTraceStartSettings
  /// </summary>
  [Response]
  internal class StoreTraceStartSettings_Response: DeviceResponse<StoreTraceStartSettings_Response>
  {
   

  /// <summary>
  /// The reply has no payload; completing ParseBinaryStream is the only sign of success.
  /// </summary>
  public const byte Id = 221;
  /// <summary>
  /// Constructor
  /// </summary>
  public StoreTraceStartSettings_Response()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "StoreTraceStartSettings"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
  /// <summary>
  /// Request object for ClearStoredTraceSettings
  /// </summary>
  [Request]
  internal class ClearStoredTraceSettings_Request: DeviceRequest<ClearStoredTraceSettings_Request>
  {
   

  /// <summary>
  /// Id 222 clears stored start settings; the payload is empty in both directions.
  /// </summary>
  public const byte Id = 222;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearStoredTraceSettings_Request()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearStoredTraceSettings"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the request into a binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the Request
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
  }
  /// <summary>
  /// Response object for ClearStoredTraceSettings
  /// </summary>
  [Response]
  internal class ClearStoredTraceSettings_Response: DeviceResponse<ClearStoredTraceSettings_Response>
  {
   

  public const byte Id = 222;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearStoredTraceSettings_Response()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearStoredTraceSettings"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  public override TU16 DefaultTimeOut { get { return 2; }}

  /// <summary>
  /// This method serializes the response into binary buffer
  /// </summary>
  /// <param name="writer"></param>
  public override void ToBinaryStream(BinaryWriter writer)
  {
  }

  /// <summary>
  /// This method deserializes a binary buffer into the response
  /// </summary>
  /// <param name="reader"></param>
  public override void ParseBinaryStream(BinaryReader reader, int count)
  {
    try
    {
      Parsed = ParsedStatus.Complete;
    }
    catch 
    {
      Parsed = ParsedStatus.Failed;
      throw;
    }
  }
}
}
