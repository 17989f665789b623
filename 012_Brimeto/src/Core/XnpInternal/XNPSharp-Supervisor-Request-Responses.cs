/*
 * Request and response message classes for a set of device commands: power state, sync time, sync
 * clock availability, capabilities and firmware version. Each class writes its payload fields to a
 * BinaryWriter in ToBinaryStream and reads them back from a BinaryReader in ParseBinaryStream, in
 * the same fixed order. The two classes of a pair report identical Id, Func_Id, Func_Name,
 * Func_InterfaceId and DefaultTimeOut values. Every ParseBinaryStream sets the inherited Parsed
 * status to Complete on success, or to Failed before rethrowing. Commands without payload fields
 * have an empty ToBinaryStream and a parse that only marks completion.
 */
using System;

namespace Brimeto.Core.XnpInternal
{
    // SetPowerState
    [Brimeto.Types.Request]
    internal class SetPowerState_Request : Brimeto.Types.Devices.DeviceRequest<SetPowerState_Request>
    {
      #region Private Fields
      /// <summary>
      /// The power state is the entire payload of this request; ToBinaryStream writes it and
      /// ParseBinaryStream overwrites it.
      /// </summary>
      private DevicePowerState mDevicePowerState;
      #endregion
      /// <summary>
      /// Starts at DevicePowerState.None, so a request built without arguments still holds a
      /// defined enum value when serialized.
      /// </summary>
      public SetPowerState_Request()
      {
        mDevicePowerState = DevicePowerState.None;
      }
      public SetPowerState_Request(DevicePowerState devicePowerState )
      {
        mDevicePowerState = devicePowerState;
      }
      public DevicePowerState DevicePowerState
      {
        get { return mDevicePowerState; }
        set { mDevicePowerState = value; }
      }
      #region __FUNC__ Class Members
      /// <summary>
      /// Constant copy of Func_Id that can be used without an instance and in constant expressions.
      /// It must be changed together with Func_Id below and with SetPowerState_Response, because
      /// both classes of this command carry 106.
      /// </summary>
      public const System.Byte Id = 106;

      /// <summary>
      /// DefaultValueAttribute only records metadata for designers and serializers; the value
      /// actually reported comes from the getter, which returns false.
      /// </summary>
      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 106; } }
      public override  System.String Func_Name { get { return "SetPowerState"; } }
      /// <summary>
      /// Every class in this file reports interface id 1, so commands are told apart only by
      /// function id and name.
      /// </summary>
      public override System.Byte Func_InterfaceId { get { return 1; } }

      /// <summary>
      /// 30 is ten times the 3 used by GetPowerState and most other commands here, and fifteen
      /// times the 2 used by the capability queries.
      /// </summary>
      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 30; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes only the enum, through CalrivoSerializeRoot.WriteEnum, so the request body is that
      /// one encoded value and its width is decided by WriteEnum.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<DevicePowerState>(mDevicePowerState, writer);
          }
          catch (Exception)
          {
              // A bare throw rethrows the same exception with its original stack trace, so callers
              // see what they would see without the try block.
              throw;
          }
      }
      /// <summary>
      /// Reads the enum with ReadEnum, the reading counterpart of the WriteEnum call used in
      /// ToBinaryStream.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // The field is assigned only after ReadEnum returns; if ReadEnum throws,
              // mDevicePowerState keeps its previous value and the catch block runs.
              mDevicePowerState = (DevicePowerState)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              // Failed is recorded before the rethrow, so code that catches the exception, or
              // inspects the object afterwards, can see that the parse did not finish.
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to SetPowerState. It uses the same single-enum layout, id 106, name and timeout of 30
    /// as the request.
    /// </summary>
    [Brimeto.Types.Response]
    internal class SetPowerState_Response : Brimeto.Types.Devices.DeviceResponse<SetPowerState_Response>
    {
      #region Private Fields
      private DevicePowerState mDevicePowerState;
      #endregion
      public SetPowerState_Response()
      {
        // A response that has not been parsed reports DevicePowerState.None.
        mDevicePowerState = DevicePowerState.None;
      }
      public SetPowerState_Response(DevicePowerState devicePowerState )
      {
        mDevicePowerState = devicePowerState;
      }
      public DevicePowerState DevicePowerState
      {
        get { return mDevicePowerState; }
        set { mDevicePowerState = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 106;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 106; } }
      public override  System.String Func_Name { get { return "SetPowerState"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 30; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // The same WriteEnum call as the request, so request and response bodies share one
              // encoding.
              Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<DevicePowerState>(mDevicePowerState, writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Same read as in the request: only the enum, with no other fields before or after
              // it.
              mDevicePowerState = (DevicePowerState)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              // Parsed becomes Failed whenever ReadEnum throws, including on a stream that ends
              // too early.
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // GetPowerState
    [Brimeto.Types.Request]
    internal class GetPowerState_Request : Brimeto.Types.Devices.DeviceRequest<GetPowerState_Request>
    {
      #region Private Fields
      #endregion
      /// <summary>
      /// This request has no fields; the command is fully identified by Id 108 and the name below.
      /// </summary>
      public GetPowerState_Request()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 108;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 108; } }
      public override  System.String Func_Name { get { return "GetPowerState"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      /// <summary>
      /// Default timeout of 3, against 30 for SetPowerState.
      /// </summary>
      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the request body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      /// <summary>
      /// There is nothing to read, so the only statement in the try block is the status assignment;
      /// Parsed is set to Complete without the reader being touched.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to GetPowerState. It carries the power state in the same WriteEnum/ReadEnum encoding
    /// used by both SetPowerState classes.
    /// </summary>
    [Brimeto.Types.Response]
    internal class GetPowerState_Response : Brimeto.Types.Devices.DeviceResponse<GetPowerState_Response>
    {
      #region Private Fields
      private DevicePowerState mDevicePowerState;
      #endregion
      public GetPowerState_Response()
      {
        // Until ParseBinaryStream succeeds, or the setter is used, DevicePowerState reads None.
        mDevicePowerState = DevicePowerState.None;
      }
      public GetPowerState_Response(DevicePowerState devicePowerState )
      {
        mDevicePowerState = devicePowerState;
      }
      public DevicePowerState DevicePowerState
      {
        get { return mDevicePowerState; }
        set { mDevicePowerState = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 108;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 108; } }
      public override  System.String Func_Name { get { return "GetPowerState"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<DevicePowerState>(mDevicePowerState, writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Overwrites the field only when ReadEnum returns; a failed read leaves the previous
              // or default value in place.
              mDevicePowerState = (DevicePowerState)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // SetSyncTime
    [Brimeto.Types.Request]
    internal class SetSyncTime_Request : Brimeto.Types.Devices.DeviceRequest<SetSyncTime_Request>
    {
      #region Private Fields
      /// <summary>
      /// Sync mode, serialized first as an enum through WriteEnum.
      /// </summary>
      private SyncMode msyncMode;
      /// <summary>
      /// Time value, serialized second through its own ToBinaryStream.
      /// </summary>
      private Brimeto.Core.CommonTypes.TSyncTime mTime;
      /// <summary>
      /// Capture timeout, serialized third and last through TU32.ToBinaryStream.
      /// </summary>
      private Brimeto.Types.TU32 mcaptureTimeout;
      #endregion
      /// <summary>
      /// Each field gets a newly constructed default instance, so ToBinaryStream has an object for
      /// mTime and mcaptureTimeout even if no setter was called.
      /// </summary>
      public SetSyncTime_Request()
      {
        msyncMode = new SyncMode();
        mTime = new Brimeto.Core.CommonTypes.TSyncTime();
        mcaptureTimeout = new Brimeto.Types.TU32();
      }
      /// <summary>
      /// Stores the three arguments as given, with no checks on their values.
      /// </summary>
      public SetSyncTime_Request(SyncMode syncMode, Brimeto.Core.CommonTypes.TSyncTime time, Brimeto.Types.TU32 captureTimeout )
      {
        msyncMode = syncMode;
        mTime = time;
        mcaptureTimeout = captureTimeout;
      }
      public SyncMode SyncMode
      {
        get { return msyncMode; }
        set { msyncMode = value; }
      }
      public Brimeto.Core.CommonTypes.TSyncTime Time
      {
        get { return mTime; }
        set { mTime = value; }
      }
      public Brimeto.Types.TU32 CaptureTimeout
      {
        get { return mcaptureTimeout; }
        set { mcaptureTimeout = value; }
      }
      #region __FUNC__ Class Members
      /// <summary>
      /// Id 109 is shared with SetSyncTime_Response.
      /// </summary>
      public const System.Byte Id = 109;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 109; } }
      public override  System.String Func_Name { get { return "SetSyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// The wire order is sync mode, then time, then capture timeout. Any parser of this body has
      /// to read the three values in exactly this order, because nothing in the stream separates or
      /// labels them.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // The enum goes first, through CalrivoSerializeRoot, the same helper the power-state
              // classes use.
              Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<SyncMode>(msyncMode, writer);
              mTime.ToBinaryStream(writer);
              // The capture timeout is a TU32, the same type VerifySyncTime_Request sends as its
              // only field.
              mcaptureTimeout.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              // Any exception from one of the three writes propagates unchanged, and the later
              // fields are not written.
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to SetSyncTime. It declares no fields of its own, so its body is empty in both
    /// directions.
    /// </summary>
    [Brimeto.Types.Response]
    internal class SetSyncTime_Response : Brimeto.Types.Devices.DeviceResponse<SetSyncTime_Response>
    {
      #region Private Fields
      #endregion
      public SetSyncTime_Response()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 109;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 109; } }
      public override  System.String Func_Name { get { return "SetSyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the response body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      /// <summary>
      /// With no fields to read, parsing only sets the status to Complete.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // SyncClockAvailable
    [Brimeto.Types.Request]
    internal class SyncClockAvailable_Request : Brimeto.Types.Devices.DeviceRequest<SyncClockAvailable_Request>
    {
      #region Private Fields
      /// <summary>
      /// A TBool flag that forms the whole request body.
      /// </summary>
      private Brimeto.Types.TBool mAvailable;
      #endregion
      public SyncClockAvailable_Request()
      {
        // A fresh default TBool, so ToBinaryStream can call into the field on a request built
        // without arguments.
        mAvailable = new Brimeto.Types.TBool();
      }
      public SyncClockAvailable_Request(Brimeto.Types.TBool available )
      {
        mAvailable = available;
      }
      public Brimeto.Types.TBool Available
      {
        get { return mAvailable; }
        set { mAvailable = value; }
      }
      #region __FUNC__ Class Members
      /// <summary>
      /// Id 110 is shared with SyncClockAvailable_Response.
      /// </summary>
      public const System.Byte Id = 110;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 110; } }
      public override  System.String Func_Name { get { return "SyncClockAvailable"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // Encoding is left entirely to TBool.ToBinaryStream.
              mAvailable.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Globals.UnPack reads one TBool from the reader and assigns it to the field through
              // the out parameter.
              Brimeto.Types.Globals.UnPack(reader, out mAvailable);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              // Parsed is set to Failed whenever UnPack throws, before the exception is passed on.
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to SyncClockAvailable. It has no fields, so it carries nothing back beyond its id and
    /// name.
    /// </summary>
    [Brimeto.Types.Response]
    internal class SyncClockAvailable_Response : Brimeto.Types.Devices.DeviceResponse<SyncClockAvailable_Response>
    {
      #region Private Fields
      #endregion
      public SyncClockAvailable_Response()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 110;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 110; } }
      public override  System.String Func_Name { get { return "SyncClockAvailable"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      /// <summary>
      /// Parsing consumes nothing and only marks the response Complete.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // GetCapabilities
    [System.Obsolete]
    [Brimeto.Types.Request]
    internal class GetCapabilities_Request : Brimeto.Types.Devices.DeviceRequest<GetCapabilities_Request>
    {
      #region Private Fields
      #endregion
      /// <summary>
      /// The class is marked System.Obsolete, so any reference to it from code that is not itself
      /// obsolete produces a compiler warning. GetCapabilitiesV2_Request, id 116, follows the same
      /// empty-request pattern.
      /// </summary>
      public GetCapabilities_Request()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 111;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 111; } }
      public override  System.String Func_Name { get { return "GetCapabilities"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      /// <summary>
      /// Both capability queries use a default timeout of 2, the shortest in this file.
      /// </summary>
      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the request body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Obsolete reply carrying a list of Capability entries. GetCapabilitiesV2_Response has the
    /// same layout, with CapabilityV2 as the element type.
    /// </summary>
    [System.Obsolete]
    [Brimeto.Types.Response]
    internal class GetCapabilities_Response : Brimeto.Types.Devices.DeviceResponse<GetCapabilities_Response>
    {
      #region Private Fields
      /// <summary>
      /// The backing store is a TArray so that it can serialize itself and be filled by UnPack,
      /// while the public property exposes it as Capability[].
      /// </summary>
      private Brimeto.Types.TArray<Brimeto.Core.CommonTypes.Capability> mCapabilityArray;
      #endregion
      public GetCapabilities_Response()
      {
        // Starts with a new TArray, so ToBinaryStream has an object to call even when no array was
        // supplied.
        mCapabilityArray = new Brimeto.Types.TArray<Brimeto.Core.CommonTypes.Capability>();
      }
      public GetCapabilities_Response(Brimeto.Types.TArray<Brimeto.Core.CommonTypes.Capability> capabilityArray )
      {
        mCapabilityArray = capabilityArray;
      }
      /// <summary>
      /// The getter and setter compile only because conversions exist between
      /// TArray&lt;Capability&gt; and Capability[] in both directions. Assigning through the setter
      /// replaces the backing TArray.
      /// </summary>
      public Brimeto.Core.CommonTypes.Capability[] CapabilityArray
      {
        get { return mCapabilityArray; }
        set { mCapabilityArray = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 111;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 111; } }
      public override  System.String Func_Name { get { return "GetCapabilities"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // The array writes itself, including whatever framing TArray uses for its length.
              mCapabilityArray.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // UnPack assigns a TArray to the field, replacing the instance set by the
              // constructor or by the setter.
              Brimeto.Types.Globals.UnPack(reader, out mCapabilityArray);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // VerifySyncTime
    [Brimeto.Types.Request]
    internal class VerifySyncTime_Request : Brimeto.Types.Devices.DeviceRequest<VerifySyncTime_Request>
    {
      #region Private Fields
      /// <summary>
      /// The capture timeout is the only payload field; it has the same TU32 type as the third
      /// field of SetSyncTime_Request.
      /// </summary>
      private Brimeto.Types.TU32 mcaptureTimeout;
      #endregion
      public VerifySyncTime_Request()
      {
        // A fresh default TU32, so a request built without arguments can still be serialized.
        mcaptureTimeout = new Brimeto.Types.TU32();
      }
      public VerifySyncTime_Request(Brimeto.Types.TU32 captureTimeout )
      {
        mcaptureTimeout = captureTimeout;
      }
      public Brimeto.Types.TU32 CaptureTimeout
      {
        get { return mcaptureTimeout; }
        set { mcaptureTimeout = value; }
      }
      #region __FUNC__ Class Members
      /// <summary>
      /// Ids in this file are not in numeric order: 115 appears before 113 and 114, so find a
      /// command by its id value, not by its position.
      /// </summary>
      public const System.Byte Id = 115;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 115; } }
      public override  System.String Func_Name { get { return "VerifySyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // The body is just the encoded TU32.
              mcaptureTimeout.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // UnPack reads one TU32 into the field; on an exception the status below becomes
              // Failed.
              Brimeto.Types.Globals.UnPack(reader, out mcaptureTimeout);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to VerifySyncTime. It has no fields, so a successful parse only sets Parsed to
    /// Complete.
    /// </summary>
    [Brimeto.Types.Response]
    internal class VerifySyncTime_Response : Brimeto.Types.Devices.DeviceResponse<VerifySyncTime_Response>
    {
      #region Private Fields
      #endregion
      public VerifySyncTime_Response()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 115;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 115; } }
      public override  System.String Func_Name { get { return "VerifySyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the response body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // GetSyncTime
    [Brimeto.Types.Request]
    internal class GetSyncTime_Request : Brimeto.Types.Devices.DeviceRequest<GetSyncTime_Request>
    {
      #region Private Fields
      #endregion
      /// <summary>
      /// This request has no fields; the command is fully identified by Id 113 and the name below.
      /// </summary>
      public GetSyncTime_Request()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 113;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 113; } }
      public override  System.String Func_Name { get { return "GetSyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the request body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to GetSyncTime, holding a list of UnitSyncTime entries.
    /// </summary>
    [Brimeto.Types.Response]
    internal class GetSyncTime_Response : Brimeto.Types.Devices.DeviceResponse<GetSyncTime_Response>
    {
      #region Private Fields
      /// <summary>
      /// The backing store is a TArray so that it can serialize itself and be filled by UnPack; the
      /// Unit property exposes it as UnitSyncTime[].
      /// </summary>
      private Brimeto.Types.TArray<UnitSyncTime> munit;
      #endregion
      public GetSyncTime_Response()
      {
        // Starts with a new TArray, so a response built without arguments still has an array
        // object to serialize.
        munit = new Brimeto.Types.TArray<UnitSyncTime>();
      }
      public GetSyncTime_Response(Brimeto.Types.TArray<UnitSyncTime> unit )
      {
        munit = unit;
      }
      /// <summary>
      /// Depends on conversions between TArray&lt;UnitSyncTime&gt; and UnitSyncTime[] in both
      /// directions; the setter replaces the backing TArray.
      /// </summary>
      public UnitSyncTime[] Unit
      {
        get { return munit; }
        set { munit = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 113;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 113; } }
      public override  System.String Func_Name { get { return "GetSyncTime"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // Encoding of the list length and of each entry is left to TArray.ToBinaryStream.
              munit.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // UnPack replaces the whole array field; on an exception, Parsed below becomes
              // Failed.
              Brimeto.Types.Globals.UnPack(reader, out munit);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // GetFirmwareVersion
    [Brimeto.Types.Request]
    internal class GetFirmwareVersion_Request : Brimeto.Types.Devices.DeviceRequest<GetFirmwareVersion_Request>
    {
      #region Private Fields
      #endregion
      /// <summary>
      /// This request has no fields; the command is fully identified by Id 114 and the name below.
      /// </summary>
      public GetFirmwareVersion_Request()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 114;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 114; } }
      public override  System.String Func_Name { get { return "GetFirmwareVersion"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the request body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to GetFirmwareVersion. It carries five fields: device type, display text, version
    /// number, revision and a list of firmware sub-parts.
    /// </summary>
    [Brimeto.Types.Response]
    internal class GetFirmwareVersion_Response : Brimeto.Types.Devices.DeviceResponse<GetFirmwareVersion_Response>
    {
      #region Private Fields
      /// <summary>
      /// Unpacked first, as a TU8.
      /// </summary>
      private Brimeto.Types.TU8 mDeviceType;
      /// <summary>
      /// Unpacked second, as a TStringA.
      /// </summary>
      private Brimeto.Types.TStringA mDisplay;
      /// <summary>
      /// Unpacked third, as a VersionNumber.
      /// </summary>
      private Brimeto.Core.CommonTypes.VersionNumber mVersion;
      /// <summary>
      /// Unpacked fourth, as a TU32.
      /// </summary>
      private Brimeto.Types.TU32 mRevision;
      /// <summary>
      /// Unpacked last. The SubParts property exposes it as FirmwarePart[] through the conversion
      /// that TArray provides.
      /// </summary>
      private Brimeto.Types.TArray<FirmwarePart> mSubParts;
      #endregion
      /// <summary>
      /// Every field gets a fresh default instance, so a response that is never parsed still
      /// returns non-default-constructed-free objects from its properties, never unassigned ones.
      /// </summary>
      public GetFirmwareVersion_Response()
      {
        mDeviceType = new Brimeto.Types.TU8();
        mDisplay = new Brimeto.Types.TStringA();
        mVersion = new Brimeto.Core.CommonTypes.VersionNumber();
        mRevision = new Brimeto.Types.TU32();
        mSubParts = new Brimeto.Types.TArray<FirmwarePart>();
      }
      /// <summary>
      /// Stores the five arguments as given, with no checks on their values.
      /// </summary>
      public GetFirmwareVersion_Response(Brimeto.Types.TU8 deviceType, Brimeto.Types.TStringA display, Brimeto.Core.CommonTypes.VersionNumber version, Brimeto.Types.TU32 revision, Brimeto.Types.TArray<FirmwarePart> subParts )
      {
        mDeviceType = deviceType;
        mDisplay = display;
        mVersion = version;
        mRevision = revision;
        mSubParts = subParts;
      }
      public Brimeto.Types.TU8 DeviceType
      {
        get { return mDeviceType; }
        set { mDeviceType = value; }
      }
      public Brimeto.Types.TStringA Display
      {
        get { return mDisplay; }
        set { mDisplay = value; }
      }
      public Brimeto.Core.CommonTypes.VersionNumber Version
      {
        get { return mVersion; }
        set { mVersion = value; }
      }
      public Brimeto.Types.TU32 Revision
      {
        get { return mRevision; }
        set { mRevision = value; }
      }
      /// <summary>
      /// Relies on conversions between TArray&lt;FirmwarePart&gt; and FirmwarePart[]; the setter
      /// replaces the backing TArray.
      /// </summary>
      public FirmwarePart[] SubParts
      {
        get { return mSubParts; }
        set { mSubParts = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 114;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 114; } }
      public override  System.String Func_Name { get { return "GetFirmwareVersion"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 3; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Reads the five fields strictly in order, and each UnPack consumes its bytes before the
      /// next one starts, so the sender's layout must match this order exactly. If one UnPack
      /// throws, the fields unpacked before it keep their new values and the later ones keep their
      /// old values. For example, if reading mVersion throws, mDeviceType and mDisplay are already
      /// updated, mRevision and mSubParts are unchanged, and Parsed ends as Failed.
      /// </summary>
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              Brimeto.Types.Globals.UnPack(reader, out mDeviceType);
              Brimeto.Types.Globals.UnPack(reader, out mDisplay);
              Brimeto.Types.Globals.UnPack(reader, out mVersion);
              Brimeto.Types.Globals.UnPack(reader, out mRevision);
              // The sub-part list is last, so its length framing, as read by UnPack, comes after
              // the fixed-size revision.
              Brimeto.Types.Globals.UnPack(reader, out mSubParts);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              // Failed marks the object as holding a possible mix of new and old field values, as
              // described above.
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    // GetCapabilitiesV2
    [Brimeto.Types.Request]
    internal class GetCapabilitiesV2_Request : Brimeto.Types.Devices.DeviceRequest<GetCapabilitiesV2_Request>
    {
      #region Private Fields
      #endregion
      /// <summary>
      /// Request with no fields; Id 116 takes the place of the obsolete GetCapabilities query, id
      /// 111, and keeps the same timeout of 2.
      /// </summary>
      public GetCapabilitiesV2_Request()
      {
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 116;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 116; } }
      public override  System.String Func_Name { get { return "GetCapabilitiesV2"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }
      #endregion
      #region Serialization methods
      /// <summary>
      /// Writes nothing, so the request body is empty.
      /// </summary>
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }

    /// <summary>
    /// Reply to GetCapabilitiesV2, holding a list of CapabilityV2 entries. Its layout matches the
    /// obsolete GetCapabilities_Response apart from the element type.
    /// </summary>
    [Brimeto.Types.Response]
    internal class GetCapabilitiesV2_Response : Brimeto.Types.Devices.DeviceResponse<GetCapabilitiesV2_Response>
    {
      #region Private Fields
      /// <summary>
      /// The backing store is a TArray so that it can serialize itself and be filled by UnPack;
      /// CapabilityArray exposes it as CapabilityV2[].
      /// </summary>
      private Brimeto.Types.TArray<Brimeto.Core.CommonTypes.CapabilityV2> mCapabilityArray;
      #endregion
      public GetCapabilitiesV2_Response()
      {
        // Starts with a new TArray, so ToBinaryStream has an object to call on a response built
        // without arguments.
        mCapabilityArray = new Brimeto.Types.TArray<Brimeto.Core.CommonTypes.CapabilityV2>();
      }
      public GetCapabilitiesV2_Response(Brimeto.Types.TArray<Brimeto.Core.CommonTypes.CapabilityV2> capabilityArray )
      {
        mCapabilityArray = capabilityArray;
      }
      /// <summary>
      /// Compiles only because conversions exist between TArray&lt;CapabilityV2&gt; and
      /// CapabilityV2[]; assigning through the setter replaces the backing TArray.
      /// </summary>
      public Brimeto.Core.CommonTypes.CapabilityV2[] CapabilityArray
      {
        get { return mCapabilityArray; }
        set { mCapabilityArray = value; }
      }
      #region __FUNC__ Class Members
      public const System.Byte Id = 116;

      [System.ComponentModel.DefaultValue(false)]
      public override  bool IsInternal { get { return false; } }
      public override  System.Byte Func_Id { get { return 116; } }
      public override  System.String Func_Name { get { return "GetCapabilitiesV2"; } }
      public override System.Byte Func_InterfaceId { get { return 1; } }

      public override Brimeto.Types.TU16 DefaultTimeOut { get { return 2; } }
      #endregion
      #region Serialization methods
      public override void ToBinaryStream(System.IO.BinaryWriter writer)
      {
          try
          {
              // The list writes itself, with TArray deciding the length framing.
              mCapabilityArray.ToBinaryStream(writer);
          }
          catch (Exception)
          {
              throw;
          }
      }
      public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
      {
          try
          {
              // UnPack replaces the array field; if it throws, Parsed becomes Failed and the
              // previous array stays in place.
              Brimeto.Types.Globals.UnPack(reader, out mCapabilityArray);

              // Set the parse status to completed.
              Parsed = Brimeto.Types.ParsedStatus.Complete;
          }
          catch (Exception)
          {
              Parsed = Brimeto.Types.ParsedStatus.Failed;
              throw;
          }
      }
      #endregion
    }
}
