#region Imports (C#)
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;
#endregion
namespace DeviceMessages
{
	#region SX Tracker Messages

	#region SetActiveTracking
	/// <summary>
	/// Reply to the active tracking command 0x22 on interface 0x0E. The payload is read in a fixed
	/// order: the active flag, then the output rate, then the trigger mode.
	/// </summary>
	[Response]
	internal class ActiveTrackingResponse : DeviceResponse<ActiveTrackingResponse>
	{
		#region Members
		/// <summary>
		/// The matching request uses this same id. The reply is paired with its request by this id
		/// together with Func_InterfaceId.
		/// </summary>
		public const byte CommandId = 0x22;
		TBool activeTracking;
		OutputRate outputRate;
		TrackingMode2 triggerMode;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ActiveTrackingResponse()
		{
			// A fresh TBool starts the flag at that type's own default. Nothing is read from the
			// device until ParseBinaryStream runs.
			activeTracking = new TBool();
			outputRate = default(OutputRate);
			// Manual is the mode reported before any reply has been parsed, rather than the enum's
			// zero value.
			triggerMode = TrackingMode2.Manual;
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="isActive">TBool</param>
		/// <param name="outputRate">OutputRate</param>
		/// <param name="mode">TrackingMode2</param>
		public ActiveTrackingResponse(TBool isActive, OutputRate outputRate, TrackingMode2 mode)
		{
			// The values are stored as given and not checked. A reply built this way is not marked
			// as parsed.
			this.activeTracking = isActive;
			this.outputRate = outputRate;
			this.triggerMode = mode;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Is the Tracker active
		/// </summary>
		public TBool IsActive
		{
			get { return activeTracking; }
			set { activeTracking = value; }
		}
		/// <summary>
		/// The Output Rate
		/// </summary>
		public OutputRate OutputRate
		{
			get { return outputRate; }
			set { outputRate = value; }
		}
		
		/// <summary>
		/// The Tracking Mode
		/// </summary>
		public TrackingMode2 Mode
		{
			get { return triggerMode; }
			set { triggerMode = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Get the function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				// This name is what the message reports about itself. It is independent of the
				// class name, so renaming the class leaves it unchanged.
				return "GetActiveTracking";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				// Every tracker message in this file uses interface 0x0E. Changing it here alone
				// would send this id to a different interface.
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				// All messages in this file return 0 here. Any other value changes this message's
				// timeout handling in the base class.
				return 0;
			} 
		} 


		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			// The three reads must stay in this order, because each one takes the next bytes from
			// the stream.
			try
			{
				TBool isActive = new TBool();
				// Each value is assigned as soon as it is read. If a later read throws, the
				// earlier properties keep their new values and the later ones keep their old
				// values.
				Globals.UnPack(reader, out isActive);
				IsActive = isActive;
				// The enum is read with the shared reader, so its width on the wire is whatever
				// ReadEnum uses for OutputRate.
				OutputRate tOutRate = (OutputRate) CalrivoSerializeRoot.ReadEnum<OutputRate>(reader);
				this.OutputRate = tOutRate;
				TrackingMode2 tTriggerMode = (TrackingMode2) CalrivoSerializeRoot.ReadEnum<TrackingMode2>(reader);
				this.Mode = tTriggerMode;
				// The message is marked Parsed only after all three values have been read, so a
				// short payload never reports success.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read marks the message as mismatched and then rethrows. The caller sees
				// both the status and the original exception.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region CalibrateTiltOffset
	/// <summary>
	/// Starts tilt offset calibration. The payload is a single PointCount value.
	/// </summary>
	[Request]
	internal class CalibrateTiltOffsetRequest : DeviceRequest<CalibrateTiltOffsetRequest>
	{
		#region Members
		public const byte CommandId = 0x23;
		PointCount numberOfPoints;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CalibrateTiltOffsetRequest()
		{
			// The default point count is 0. The request still sends that value unless
			// NumberOfPoints is set first.
			numberOfPoints = 0;
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="numberOfPoints">Number of Points</param>
		public CalibrateTiltOffsetRequest(PointCount numberOfPoints)
		{
			this.numberOfPoints = numberOfPoints;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or Sets NumberOfPoints
		/// </summary>
		public PointCount NumberOfPoints
		{
			get { return numberOfPoints; }
			set { numberOfPoints = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "CalibrateTiltOffset";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// PointCount goes through WriteEnum, so it is written with the same width that
				// ReadEnum expects when parsing.
				CalrivoSerializeRoot.WriteEnum(NumberOfPoints, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Parsing mirrors ToBinaryStream: one PointCount value and nothing else.
				PointCount tNumberOfPoints = (PointCount) CalrivoSerializeRoot.ReadEnum<PointCount>(reader);
				this.NumberOfPoints = tNumberOfPoints;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x23. It carries no payload, so parsing only sets the status.
	/// </summary>
	[Response]
	internal class CalibrateTiltOffsetResponse : DeviceResponse<CalibrateTiltOffsetResponse>
	{
		#region Members
		public const byte CommandId = 0x23;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CalibrateTiltOffsetResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "CalibrateTiltOffset";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are consumed here, so any payload bytes are left in the reader.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region StopTiltCalibration
	/// <summary>
	/// Stops tilt calibration with id 0x24. Neither direction carries data.
	/// </summary>
	[Request]
	internal class StopTiltCalibrationRequest2 : DeviceRequest<StopTiltCalibrationRequest2>
	{
		#region Members
		public const byte CommandId = 0x24;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public StopTiltCalibrationRequest2()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		
		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "StopTiltCalibration";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x24 with no payload.
	/// </summary>
	[Response]
	internal class StopTiltCalibrationResponse2 : DeviceResponse<StopTiltCalibrationResponse2>
	{
		#region Members
		public const byte CommandId = 0x24;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public StopTiltCalibrationResponse2()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "StopTiltCalibration";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region FireLastMeasurement
	/// <summary>
	/// Asks the instrument to repeat its last measurement with id 0x25. The request is sent with an
	/// empty payload.
	/// </summary>
	[Request]
	internal class FireLastMeasurementRequest : DeviceRequest<FireLastMeasurementRequest>
	{
		#region Members
		public const byte CommandId = 0x25;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FireLastMeasurementRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "FireLastMeasurement";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x25. The measurement itself is not read by this class.
	/// </summary>
	[Response]
	internal class FireLastMeasurementResponse : DeviceResponse<FireLastMeasurementResponse>
	{
		#region Members
		public const byte CommandId = 0x25;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FireLastMeasurementResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "FireLastMeasurement";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region GetTiltCalibrationOffset
	/// <summary>
	/// Requests the stored tilt calibration offset with id 0x26. The request body is empty, and the
	/// value comes back in GetTiltCalibrationOffsetResponse.
	/// </summary>
	[Request]
	internal class GetTiltCalibrationOffsetRequest : DeviceRequest<GetTiltCalibrationOffsetRequest>
	{
		#region Members
		public const byte CommandId = 0x26;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetTiltCalibrationOffsetRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetTiltCalibrationOffset";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reply for 0x26. It carries a single TrunnionSighting value.
	/// </summary>
	[Response]
	internal class GetTiltCalibrationOffsetResponse : DeviceResponse<GetTiltCalibrationOffsetResponse>
	{
		#region Members
		public const byte CommandId = 0x26;
		TrunnionSighting offset;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetTiltCalibrationOffsetResponse()
		{
			// A fresh value here lets ToBinaryStream run on a default-constructed reply without
			// the offset being set first.
			offset = new TrunnionSighting();
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="offset">TrunnionSighting</param>
		public GetTiltCalibrationOffsetResponse(TrunnionSighting offset)
		{
			this.offset = offset;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The tilt calibration offset
		/// </summary>
		public TrunnionSighting Offset
		{
			get { return offset; }
			set { offset = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetTiltCalibrationOffset";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The offset serializes itself. The bytes written must match what Globals.UnPack
				// reads for TrunnionSighting.
				Offset.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// A temporary is filled first, so Offset changes only if the unpack completes.
				TrunnionSighting tOffset = new TrunnionSighting();
				Globals.UnPack(reader, out tOffset);
				Offset = tOffset;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region SetVideoDistanceMode
	/// <summary>
	/// Sets the video distance mode with id 0x27. The payload is a single DistanceMode value.
	/// </summary>
	[Request]
	internal class SetVideoDistanceModeRequest : DeviceRequest<SetVideoDistanceModeRequest>
	{
		#region Members
		public const byte CommandId = 0x27;
		DistanceMode distanceMode;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SetVideoDistanceModeRequest()
		{
			// The default mode is the enum's zero value. It is sent as is if Mode is never set.
			distanceMode = default(DistanceMode);
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="mode">DistanceMode</param>
		public SetVideoDistanceModeRequest(DistanceMode mode)
		{
			this.distanceMode = mode;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The video distance mode
		/// </summary>
		public DistanceMode Mode
		{
			get { return distanceMode; }
			set { distanceMode = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "SetVideoDistanceMode";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The write width comes from WriteEnum and must match ReadEnum<DistanceMode> on
				// the parsing side.
				CalrivoSerializeRoot.WriteEnum(Mode, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				DistanceMode tMode = (DistanceMode) CalrivoSerializeRoot.ReadEnum<DistanceMode>(reader);
				this.Mode = tMode;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x27 with no payload. The mode set by the request is not echoed back.
	/// </summary>
	[Response]
	internal class SetVideoDistanceModeResponse : DeviceResponse<SetVideoDistanceModeResponse>
	{
		#region Members
		public const byte CommandId = 0x27;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SetVideoDistanceModeResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "SetVideoDistanceMode";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region GetVideoDistanceMode
	/// <summary>
	/// Reads the video distance mode with id 0x28. The request is empty.
	/// </summary>
	[Request]
	internal class GetVideoDistanceModeRequest : DeviceRequest<GetVideoDistanceModeRequest>
	{
		#region Members
		public const byte CommandId = 0x28;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetVideoDistanceModeRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetVideoDistanceMode";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reply for 0x28. It carries one DistanceMode, encoded the same way as in
	/// SetVideoDistanceModeRequest.
	/// </summary>
	[Response]
	internal class GetVideoDistanceModeResponse : DeviceResponse<GetVideoDistanceModeResponse>
	{
		#region Members
		public const byte CommandId = 0x28;
		DistanceMode distanceMode;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetVideoDistanceModeResponse()
		{
			// The mode stays at the enum's zero value until a reply has been parsed.
			distanceMode = default(DistanceMode);
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="mode">DistanceMode</param>
		public GetVideoDistanceModeResponse(DistanceMode mode)
		{
			distanceMode = mode;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The video distance mode
		/// </summary>
		public DistanceMode Mode
		{
			get { return distanceMode; }
			set { distanceMode = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetVideoDistanceMode";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum(Mode, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// This one read is the whole payload. Parsed is set only after it succeeds.
				DistanceMode tMode = (DistanceMode) CalrivoSerializeRoot.ReadEnum<DistanceMode>(reader);
				this.Mode = tMode;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region CalculateTrackerCollimationError
	/// <summary>
	/// Starts the tracker collimation error calculation with id 0x29. The result is read separately
	/// with 0x2B.
	/// </summary>
	[Request]
	internal class CalculateTrackerCollimationErrorRequest : DeviceRequest<CalculateTrackerCollimationErrorRequest>
	{
		#region Members
		public const byte CommandId = 0x29;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CalculateTrackerCollimationErrorRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "CalculateTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 
		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x29. It carries no calculated value.
	/// </summary>
	[Response]
	internal class CalculateTrackerCollimationErrorResponse : DeviceResponse<CalculateTrackerCollimationErrorResponse>
	{
		#region Members
		public const byte CommandId = 0x29;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public CalculateTrackerCollimationErrorResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "CalculateTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region StopTrackerCollimationErrorCalc
	/// <summary>
	/// Stops the collimation error calculation with id 0x2A. No data is sent in either direction.
	/// </summary>
	[Request]
	internal class StopTrackerCollimationErrorCalcRequest : DeviceRequest<StopTrackerCollimationErrorCalcRequest>
	{
		#region Members
		public const byte CommandId = 0x2A;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public StopTrackerCollimationErrorCalcRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "StopTrackerCollimationErrorCalc";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Acknowledgement for 0x2A with no payload.
	/// </summary>
	[Response]
	internal class StopTrackerCollimationErrorCalcResponse : DeviceResponse<StopTrackerCollimationErrorCalcResponse>
	{
		#region Members
		public const byte CommandId = 0x2A;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public StopTrackerCollimationErrorCalcResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "StopTrackerCollimationErrorCalc";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

    #region GetTrackerCollimationError
	/// <summary>
	/// Requests the tracker collimation error with id 0x2B. The request is empty, and the value
	/// arrives as an AngleReading in the reply.
	/// </summary>
	[Request]
	internal class GetTrackerCollimationErrorRequest : DeviceRequest<GetTrackerCollimationErrorRequest>
	{
		#region Members
		public const byte CommandId = 0x2B;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetTrackerCollimationErrorRequest()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Reply for 0x2B. It carries one AngleReading with the same layout that
	/// SetTrackerCollimationErrorRequest writes.
	/// </summary>
	[Response]
	internal class GetTrackerCollimationErrorResponse : DeviceResponse<GetTrackerCollimationErrorResponse>
	{
		#region Members
		public const byte CommandId = 0x2B;
		AngleReading collimationError;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public GetTrackerCollimationErrorResponse()
		{
			// A fresh AngleReading lets ToBinaryStream run before any reply has been parsed.
			collimationError = new AngleReading();
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="error">AngleReading</param>
		public GetTrackerCollimationErrorResponse(AngleReading error)
		{
			this.collimationError = error;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The tracker collimation error
		/// </summary>
		public AngleReading Error
		{
			get { return collimationError; }
			set { collimationError = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "GetTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// AngleReading serializes itself. Its byte layout must agree with what
				// Globals.UnPack reads for AngleReading.
				Error.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// A temporary is unpacked first, so Error changes only if the unpack succeeds.
				AngleReading tCollimationError = new AngleReading();
				Globals.UnPack(reader, out tCollimationError);
				Error = tCollimationError;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}  
	#endregion

    #region SetTrackerCollimationError
	/// <summary>
	/// Writes a collimation error to the tracker with id 0x2C. It uses the same AngleReading layout
	/// that 0x2B returns.
	/// </summary>
	[Request]
	internal class SetTrackerCollimationErrorRequest : DeviceRequest<SetTrackerCollimationErrorRequest>
	{
		#region Members
		public const byte CommandId = 0x2C;
		AngleReading collimationError;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SetTrackerCollimationErrorRequest()
		{
			// The default request carries a fresh AngleReading. Sending it without setting Error
			// writes that default value.
			collimationError = new AngleReading();
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="error">AngleReading</param>
		public SetTrackerCollimationErrorRequest(AngleReading error)
		{
			this.collimationError = error;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The tracker collimation error
		/// </summary>
		public AngleReading Error
		{
			get { return collimationError; }
			set { collimationError = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		
		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "SetTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 

		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The payload is exactly one AngleReading, with no count or prefix before it.
				Error.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				AngleReading tCollimationError = new AngleReading();
				// Parsing reads back the same single AngleReading that ToBinaryStream writes.
				Globals.UnPack(reader, out tCollimationError);
				Error = tCollimationError;
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}  

	/// <summary>
	/// Acknowledgement for 0x2C. The stored value is not echoed, so read it back with 0x2B if
	/// needed.
	/// </summary>
	[Response]
	internal class SetTrackerCollimationErrorResponse : DeviceResponse<SetTrackerCollimationErrorResponse>
	{
		#region Members
		public const byte CommandId = 0x2C;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public SetTrackerCollimationErrorResponse()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "SetTrackerCollimationError";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 
		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion

	#region JoystickTurnRadPerSec
    /// <summary>
    /// Turns the instrument at the given speeds with id 0x2D. The payload is two TD64 values,
    /// horizontal first and then vertical.
    /// </summary>
    [Request]
	internal class JoystickTurnRadPerSecRequest2 : DeviceRequest<JoystickTurnRadPerSecRequest2>
	{
		#region Members
		public const byte CommandId = 0x2D;
		/// <summary>
		/// Horizontal speed, the first value on the wire.
		/// </summary>
		TD64 horzSpeed;
		/// <summary>
		/// Vertical speed, the second value on the wire.
		/// </summary>
		TD64 vertSpeed;
		#endregion
		#region Construction
		/// <summary>
		/// Default Constructor
		/// </summary>
		public JoystickTurnRadPerSecRequest2()
		{
			// Both speeds start at TD64's own default until they are set.
			horzSpeed = new TD64();
			vertSpeed = new TD64();
		}

		/// <summary>
		/// Initialization Constructor
		/// </summary>
		/// <param name="hSpeed">TD64</param>
		/// <param name="vSpeed">TD64</param>
		public JoystickTurnRadPerSecRequest2(TD64 hSpeed, TD64 vSpeed)
		{
			// The speeds are stored without any range check.
			this.horzSpeed = hSpeed;
			this.vertSpeed = vSpeed;
		}
		#endregion
		#region Properties
		/// <summary>
		/// The horizontal turn speed
		/// </summary>
		public TD64 HorizontalSpeed
		{
			get { return horzSpeed; }
			set { horzSpeed = value; }
		}
		/// <summary>
		/// The vertical turn speed
		/// </summary>
		public TD64 VerticalSpeed
		{
			get { return vertSpeed; }
			set { vertSpeed = value; }
		}
		/// <summary>
		/// Return if this is an internal message
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{ 
			get 
			{
				return false;
			} 
		} 

		/// <summary>
		/// Non-static Function Id
		/// </summary>
		public override byte Func_Id
		{ 
			get 
			{
				return CommandId;
			} 
		} 

		/// <summary>
		/// Function Name
		/// </summary>
		public override string Func_Name
		{ 
			get 
			{
				return "JoystickTurnRadPerSec";
			} 
		} 

		/// <summary>
		/// Get the Function InterfaceId
		/// </summary>
		public override byte Func_InterfaceId
		{ 
			get 
			{
				return 0x0E;
			} 
		} 

		/// <summary>
		/// The default Timeout
		/// </summary>
		public override TU16 DefaultTimeOut
		{ 
			get 
			{
				return 0;
			} 
		} 
		#endregion
		#region ToBinaryStream
		/// <summary>
		/// To Binary Stream
		/// </summary>
		/// <param name="writer">BinaryWriter</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The casts to DeviceValueType select that type's serialization. Swapping the two
			// lines would exchange the axes on the wire.
			try
			{
				((DeviceValueType)HorizontalSpeed).ToBinaryStream(writer);
				((DeviceValueType)VerticalSpeed).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
		#region ParseBinaryStream
		/// <summary>
		/// Read binary
		/// </summary>
		/// <param name="reader">BinaryReader</param>
		/// <param name="count">Byte Count</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Unpacking writes directly into the fields, in the same horizontal-then-vertical
				// order used by ToBinaryStream. If the second read fails, the horizontal speed has
				// already changed.
				Globals.UnPack(reader, out horzSpeed);
				Globals.UnPack(reader, out vertSpeed);
				// Parsed is set only after both speeds have been read.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// A failed read marks the message as mismatched and then rethrows, the same as
				// every other message in this file.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
	#endregion
	#endregion
}
