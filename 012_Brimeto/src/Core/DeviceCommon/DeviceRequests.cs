namespace Brimeto.Core.DeviceCommon
{
  using System;

  using System.ComponentModel;

  using Brimeto.Types;
  using Brimeto.Types.Devices;

  using System.IO;

  /// <summary>
  /// Request object for SetClientBounceMode
  /// </summary>
  [Request]
  internal class SetClientBounceMode_Request: DeviceRequest<SetClientBounceMode_Request>
  {
  /// <summary>
  /// Initialised to default(BounceMode), the enum member with value zero, when the default
  /// constructor is used.
  /// </summary>
  protected BounceMode mode;

  public BounceMode Mode
  {
    get 
    {
      return mode;
    }
    set 
    {
      mode = value;
    }
  }
  protected Brimeto.Types.TU32 timeOut;

  /// <summary>
  /// TimeOut Attribute
  /// </summary>
  public Brimeto.Types.TU32 TimeOut
  {
    get 
    {
      return timeOut;
    }
    set 
    {
      timeOut = value;
    }
  }

  /// <summary>
  /// Ids 1 to 3 in this file share interface 2 with the trace ids 218 to 237, so both ranges must
  /// stay apart.
  /// </summary>
  public const byte Id = 1;
  /// <summary>
  /// Constructor
  /// </summary>
  public SetClientBounceMode_Request()
  {
    this.mode = default (BounceMode);
    this.timeOut = new Brimeto.Types.TU32() ;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="mode"></param>
  /// <param name="timeOut"></param>
    public SetClientBounceMode_Request( BounceMode mode, Brimeto.Types.TU32 timeOut )
  {
    this.mode = mode;
    this.timeOut = timeOut;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SetClientBounceMode"; } }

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
      // The mode goes first through the enum helper, then the timeout; ParseBinaryStream reads
      // them in the same order.
      CalrivoSerializeRoot.WriteEnum<BounceMode>(mode, writer);
      timeOut.ToBinaryStream(writer);
      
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
      // ReadEnum must consume the same byte width that WriteEnum produced, or the following
      // timeout is read from the wrong offset.
      mode = (BounceMode)CalrivoSerializeRoot.ReadEnum<BounceMode>(reader);

      // The TU32 timeout here is a payload field sent to the device, not the DefaultTimeOut used
      // when waiting for the reply.
      Globals.UnPack(reader, out timeOut);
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
  /// Response object for SetClientBounceMode
  /// </summary>
  [Response]
  internal class SetClientBounceMode_Response: DeviceResponse<SetClientBounceMode_Response>
  {
   

  public const byte Id = 1;
  /// <summary>
  /// Constructor
  /// </summary>
  public SetClientBounceMode_Response()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SetClientBounceMode"; } }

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
  /// Request object for SendServiceLogEntries
  /// </summary>
  [Request]
  internal class SendServiceLogEntries_Request: DeviceRequest<SendServiceLogEntries_Request>
  {
  /// <summary>
  /// Range of service log entries to send, written as start then stop.
  /// </summary>
  protected Brimeto.Types.TU32 startIndex;

  /// <summary>
  /// StartIndex Attribute
  /// </summary>
  public Brimeto.Types.TU32 StartIndex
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
  protected Brimeto.Types.TU32 stopIndex;

  /// <summary>
  /// StopIndex Attribute
  /// </summary>
  public Brimeto.Types.TU32 StopIndex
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

  public const byte Id = 2;
  /// <summary>
  /// Constructor
  /// </summary>
  public SendServiceLogEntries_Request()
  {
    this.startIndex = new Brimeto.Types.TU32() ;
    this.stopIndex = new Brimeto.Types.TU32() ;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="startIndex"></param>
  /// <param name="stopIndex"></param>
    public SendServiceLogEntries_Request( Brimeto.Types.TU32 startIndex, Brimeto.Types.TU32 stopIndex )
  {
    this.startIndex = startIndex;
    this.stopIndex = stopIndex;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SendServiceLogEntries"; } }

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
      
       // Start is written before stop, and ParseBinaryStream reads them in the same order.
       startIndex.ToBinaryStream(writer);
      
       stopIndex.ToBinaryStream(writer);
      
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
      Globals.UnPack(reader, out startIndex);
      Globals.UnPack(reader, out stopIndex);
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
  /// Response object for SendServiceLogEntries
  /// </summary>
  [Response]
  internal class SendServiceLogEntries_Response: DeviceResponse<SendServiceLogEntries_Response>
  {
  /// <summary>
  /// Like the trace fetch, the reply reports only how many log events there are.
  /// </summary>
  protected Brimeto.Types.TU32 numberOfLogEvents;

  /// <summary>
  /// NumberOfLogEvents Attribute
  /// </summary>
  public Brimeto.Types.TU32 NumberOfLogEvents
  {
    get 
    {
      return numberOfLogEvents;
    }
    set 
    {
      numberOfLogEvents = value;
    }
  }

  public const byte Id = 2;
  /// <summary>
  /// Constructor
  /// </summary>
  public SendServiceLogEntries_Response()
  {
    this.numberOfLogEvents = new Brimeto.Types.TU32() ;
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="numberOfLogEvents"></param>
    public SendServiceLogEntries_Response( Brimeto.Types.TU32 numberOfLogEvents )
  {
    this.numberOfLogEvents = numberOfLogEvents;
  }


  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "SendServiceLogEntries"; } }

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
      numberOfLogEvents.ToBinaryStream(writer);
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
      Globals.UnPack(reader, out numberOfLogEvents);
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
  /// Request object for ClearServiceLogEntries
  /// </summary>
  [Request]
  internal class ClearServiceLogEntries_Request: DeviceRequest<ClearServiceLogEntries_Request>
  {
   

  public const byte Id = 3;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearServiceLogEntries_Request()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearServiceLogEntries"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  /// <summary>
  /// This message uses 0 instead of the 2 used by its neighbours; what zero means is decided by the
  /// code that reads DefaultTimeOut.
  /// </summary>
  public override TU16 DefaultTimeOut { get { return 0; }}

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
  /// Response object for ClearServiceLogEntries
  /// </summary>
  [Response]
  internal class ClearServiceLogEntries_Response: DeviceResponse<ClearServiceLogEntries_Response>
  {
   

  public const byte Id = 3;
  /// <summary>
  /// Constructor
  /// </summary>
  public ClearServiceLogEntries_Response()
  {
  }

  [DefaultValue(false)]
  public override bool IsInternal { get { return false; } }
  /// <summary>
  /// Request type
  /// </summary>
  public override byte Func_Id{  get { return Id; } }

  public override string Func_Name { get { return "ClearServiceLogEntries"; } }

  public override byte Func_InterfaceId{  get { return 2; } }

  /// <summary>
  /// Kept equal to the request's value so both sides of the pair report the same timeout.
  /// </summary>
  public override TU16 DefaultTimeOut { get { return 0; }}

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
