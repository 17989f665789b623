/*
 * Defines the binary payloads for a camera calibration interface: a four-value limits variable,
 * two events that each carry a pair of measurements, and request/response pairs for collimation
 * points, stopping that fetch, rotation-center points and region-of-interest size. Each type
 * writes its fields to a BinaryWriter in a fixed order in ToBinaryStream, and ParseBinaryStream
 * reads them back in that same order. On success ParseBinaryStream sets the inherited Parsed
 * status to Complete; on an exception it sets Failed and rethrows. Each message is identified by
 * hard-coded overrides such as Func_Id, Func_InterfaceId and Func_Name, and the public code
 * constants repeat those numbers as separate literals. Messages without a payload write nothing
 * and mark themselves parsed without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	// -----------------------------
	[Variable]
	internal class MeasurementLimits : VariableType
	{
            // --- Fields ---
            private TD64 movingLimit;

            /// <summary>
            /// Second value in the serialized layout. The wire order is moving, distance-valid,
            /// maximum, minimum, which is not the order in which these fields are declared.
            /// </summary>
            private TD64 distanceValidLimit;

            private TD64 maxDistance;

		/// <summary>
		/// Written last on the wire, even though the default constructor sets it right after
		/// movingLimit.
		/// </summary>
		private TD64 minDistance;
            // --- Constants ---
            public const ushort DefaultVariableCode = 9729;

		/// <summary>
		/// Default limits are movingLimit 0.0001, minDistance 1, maxDistance 100 and
		/// distanceValidLimit 0.007. Neither this constructor nor the setters compare minDistance
		/// with maxDistance.
		/// </summary>
		public MeasurementLimits()
		{
                    this.movingLimit = new TD64(0.0001);
                    this.minDistance = new TD64(1);
                    this.maxDistance = new TD64(100);
                    this.distanceValidLimit = new TD64(0.007);
		}
		/// <summary>
		/// Parameters come in wire order (moving, distance-valid, max, min), so values read one
		/// after another from a stream map to them one to one. Each is stored as given, without a
		/// range check.
		/// </summary>
		public MeasurementLimits(TD64 isMovingLimit, TD64 isDistanceValidLimit, TD64 maxDistance, TD64 minDistance)
		{
			this.movingLimit = isMovingLimit;
			this.distanceValidLimit = isDistanceValidLimit;
			this.maxDistance = maxDistance;
			this.minDistance = minDistance;
		}

		// --- Variable_access_props ---
		
		public TD64 MovingLimit 
		{
			get
			{
				return this.movingLimit;
			}
                    // Setters replace the field directly, so a change affects the next Equals
                    // comparison and the next ToBinaryStream call.
                    set
			{
				this.movingLimit = value;
			}
		}
		
		public TD64 DistanceValidLimit
		{
			get
			{
				return this.distanceValidLimit;
			}
                set
			{
				this.distanceValidLimit = value;
			}
		}
		
		public TD64 MaxDistance
		{
			get
			{
				return this.maxDistance;
			}
                set
			{
				this.maxDistance = value;
			}
		}
		
		public TD64 MinDistance
		{
			get
			{
				return this.minDistance;
			}
                set
			{
				this.minDistance = value;
			}
		}
		
		// --- Methods ---/
		
		public override ushort Variable_Id{ get { return 9729; }}
		/// <summary>
		/// Together with Variable_Id just above, which repeats DefaultVariableCode as the literal
		/// 9729, these fixed values identify the variable. Changing the constant alone does not
		/// change what the override reports.
		/// </summary>
		public override ushort Category{ get { return 64; }}

		/// <summary>
		/// Interface id 38 here differs from the 54 that every message class in this file reports.
		/// </summary>
		public override byte Func_InterfaceId { get { return 38; }}
		
		/// <summary>
		/// Every instance hashes to 0, so any two instances that Equals treats as equal share a
		/// hash code whatever their field values. Hash-based collections then place all instances
		/// in a single bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
                    if (obj == null)
                    {
				return false;
                    }

                    // The exact-type check means an instance of a subclass, or of any other type,
                    // is not compared field by field; it is handed to base.Equals instead.
                    if (obj.GetType() != typeof(MeasurementLimits))
                    {
				return base.Equals(obj);
                    }

                    // Compares the four limits using each TD64's own Equals and returns false at
                    // the first mismatch. The order of the checks does not change the result.
                    MeasurementLimits other = (MeasurementLimits)obj;
                    if (!this.movingLimit.Equals(other.movingLimit))
                    {
				return false;
                    }

                    if (!this.distanceValidLimit.Equals(other.distanceValidLimit))
                    {
				return false;
                    }

                    if (!this.maxDistance.Equals(other.maxDistance))
                    {
				return false;
                    }

                    return this.minDistance.Equals(other.minDistance);
		}
		
		public static bool operator ==(MeasurementLimits left, MeasurementLimits right)
		{
                    // The casts to object make these plain reference null checks, so they do not
                    // call back into this operator. Two nulls give true and a null left gives
                    // false. Otherwise Equals returns false for a null right.
                    if ((object)left == null && (object)right == null)
                    {
				return true;
                    }

                    if ((object)left == null)
                    {
				return false;
                    }

                    return left.Equals(right);
		}

		public static bool operator !=(MeasurementLimits left, MeasurementLimits right)
		{
                    // Defined as the negation of ==, so the two operators can never disagree.
                    return !(left == right);
		}

            /// <summary>
            /// Writes the four TD64 values back to back as moving, distance-valid, max, min.
            /// ParseBinaryStream reads them in the same order, so reordering only one side shifts
            /// every later value. The catch rethrows unchanged, so writer errors reach the caller
            /// as they were raised.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.movingLimit.ToBinaryStream(writer);
				this.distanceValidLimit.ToBinaryStream(writer);
				this.maxDistance.ToBinaryStream(writer);
				this.minDistance.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		
            /// <summary>
            /// Each UnPack call assigns its field through the out parameter. If a later read
            /// throws, the fields from earlier calls that returned already hold their new values
            /// while Parsed ends as Failed. Parsed becomes Complete only after all four reads
            /// succeed.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
                    try
			{
				Globals.UnPack<TD64>(reader, out this.movingLimit);
				Globals.UnPack<TD64>(reader, out this.distanceValidLimit);
				Globals.UnPack<TD64>(reader, out this.maxDistance);
				Globals.UnPack<TD64>(reader, out this.minDistance);
				base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// CollimationCalibrationMeasurementComplete

	[DeviceEvent]
	internal class CollimationCalibrationComplete : DeviceEventFromServer<CollimationCalibrationComplete>
	{
		// --- Constants ---
		public const byte EventCode = 1;

		// ---Fields ---
		private PositionPairValue firstMeasurement;

		private PositionPairValue secondMeasurement;

		// --- Constructors ---/
		public CollimationCalibrationComplete()
		{
			// Both measurements start as default-constructed values, so a newly created event can
			// be sent as is or filled by ParseBinaryStream.
			this.firstMeasurement = new PositionPairValue();
			this.secondMeasurement = new PositionPairValue();
		}

		/// <summary>
		/// The two measurements are stored in the order given, and firstMeasurement is always
		/// serialized before secondMeasurement.
		/// </summary>
		public CollimationCalibrationComplete(PositionPairValue measurementF1, PositionPairValue measurementF2)
		{
                this.firstMeasurement = measurementF1;
                this.secondMeasurement = measurementF2;
		}

		// --- Event_access_props ---/
		public PositionPairValue FirstMeasurement
		{
			get
			{
				return this.firstMeasurement;
			}
                set
			{
				this.firstMeasurement = value;
			}
		}
		
		public PositionPairValue SecondMeasurement
		{
			get
			{
				return this.secondMeasurement;
			}
                set
			{
				this.secondMeasurement = value;
			}
		}

		// --- DeviceEvent_abstract_implementations ---
		public override byte Func_Id { get { return 1; }}

		/// <summary>
		/// The getter always returns false, which equals the DefaultValue(false) declared on it, so
		/// the reported value is always the declared default.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}

            /// <summary>
            /// Func_Name differs from the class name. Func_Id just above repeats EventCode as the
            /// literal 1, so the two need changing together.
            /// </summary>
            public override string Func_Name { get { return "CollimationCalibrationMeasurementComplete"; }}
		
		/// <summary>
		/// Interface 54 is shared by both events and by every request and response below. Event ids
		/// 1 and 2 coincide with request ids 1 and 2, so Func_Id alone does not single out a
		/// message type on this interface.
		/// </summary>
		public override byte Func_InterfaceId { get { return 54; }}

		// --- Methods ---/
            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Writes the first measurement, then the second.
				this.firstMeasurement.ToBinaryStream(writer);
				this.secondMeasurement.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
            /// <summary>
            /// Reads the two PositionPairValue items in the order ToBinaryStream writes them. If
            /// the second read fails, firstMeasurement has already been replaced and Parsed ends as
            /// Failed.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<PositionPairValue>(reader, out this.firstMeasurement);
				Globals.UnPack<PositionPairValue>(reader, out this.secondMeasurement);
				base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}



	// ------------------------------
	// RotationCenterCalibrationMeasurementComplete

	[DeviceEvent]
	internal class RotationCenterCalibrationComplete : DeviceEventFromServer<RotationCenterCalibrationComplete>
	{
		// --- Constants ---
		public const byte EventCode = 2;

		// ---Fields ---
		private PixelPosition firstMeasurement;

		private PixelPosition secondMeasurement;

		// --- Constructors ---/
		public RotationCenterCalibrationComplete()
		{
			// Default PixelPosition values let a new event be sent as is or filled by
			// ParseBinaryStream.
			this.firstMeasurement = new PixelPosition();
			this.secondMeasurement = new PixelPosition();
		}

		public RotationCenterCalibrationComplete(PixelPosition measurementF1, PixelPosition measurementF2)
		{
            this.firstMeasurement = measurementF1;
			this.secondMeasurement = measurementF2;
		}

		// --- Event_access_props ---
		public PixelPosition FirstMeasurement
		{
			get
			{
				return this.firstMeasurement;
			}
                set
			{
				this.firstMeasurement = value;
			}
		}
		
		public PixelPosition SecondMeasurement
		{
			get
			{
				return this.secondMeasurement;
			}
                set
			{
				this.secondMeasurement = value;
			}
		}

		// --- DeviceEvent_abstract_implementations ---
		public override byte Func_Id { get { return 2; }}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}

            /// <summary>
            /// Same layout as the collimation event, except that each measurement is a
            /// PixelPosition. Func_Id 2 repeats EventCode as a separate literal.
            /// </summary>
            public override string Func_Name { get { return "RotationCenterCalibrationMeasurementComplete"; }}
		
		public override byte Func_InterfaceId { get { return 54; }}

		// --- Methods ---/
            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Order is first, then second, and ParseBinaryStream must mirror it exactly.
				this.firstMeasurement.ToBinaryStream(writer);
				this.secondMeasurement.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// If the second PixelPosition cannot be read, firstMeasurement has already been
				// overwritten, and Parsed is set to Failed before the exception propagates.
				Globals.UnPack<PixelPosition>(reader, out this.firstMeasurement);
				Globals.UnPack<PixelPosition>(reader, out this.secondMeasurement);
				base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	
	// ------------------------------
	// Get camera collimation calibration Request Message
	[Request]
	internal class GetCameraCollimationPointsRequest : DeviceRequest<GetCameraCollimationPointsRequest>
	{
		// --- Constants ---/
		public const byte RequestCode = 1;

		// --- Fields ---/
            private CameraId cameraId;
		
		private PositionPairValue upperLeftCorner;
		
		private PositionPairValue lowerRightCorner;

		// --- Constructors  ---
            public GetCameraCollimationPointsRequest()
		{
			// Defaults to CameraId.IllegalCameraId. ToBinaryStream writes whatever camera id is
			// held, this default included.
			this.cameraId = CameraId.IllegalCameraId;
			this.upperLeftCorner = new PositionPairValue();
			this.lowerRightCorner = new PositionPairValue();
		}

            /// <summary>
            /// Corners are stored as given. Nothing here checks how upper-left relates to
            /// lower-right, so swapped corners are serialized without error.
            /// </summary>
            public GetCameraCollimationPointsRequest(CameraId cameraId, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner)
		{
                this.cameraId = cameraId;
                this.upperLeftCorner = upperLeftCorner;
                this.lowerRightCorner = lowerRightCorner;
		}

		// --- Request_access_props ---/
            public CameraId CameraId
		{
			get 
			{
				return this.cameraId;
			}
			set 
			{
				this.cameraId = value;
			}
		}
		public PositionPairValue UpperLeftCorner
		{
			get 
			{
				return this.upperLeftCorner;
			}
			set 
			{
				this.upperLeftCorner = value;
			}
		}
		public PositionPairValue LowerRightCorner
		{
			get 
			{
				return this.lowerRightCorner;
			}
			set 
			{
				this.lowerRightCorner = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 1; }}
            /// <summary>
            /// Func_Id 1, this Func_Name and interface 54 are the same as in
            /// GetCameraCollimationPointsResponse below. RequestCode repeats Func_Id as a separate
            /// literal.
            /// </summary>
            public override string Func_Name { get { return "GetCameraCollimationCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}

		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined

		// --- Methods ---/
            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Payload is the camera id encoded by CalrivoSerializeRoot.WriteEnum, then the
				// upper-left corner, then the lower-right corner. The corners are read through
				// their properties, which return the same fields.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.UpperLeftCorner.ToBinaryStream(writer);
				this.LowerRightCorner.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
	
	// ------------------------------
	// Response

	[Response]
	internal class GetCameraCollimationPointsResponse : DeviceResponse<GetCameraCollimationPointsResponse>
	{
            // --- Constants ---
            public const byte ResponseCode = 1;

            /// <summary>
            /// Has no fields, so its payload is empty in both directions.
            /// </summary>
            public GetCameraCollimationPointsResponse()
		{
		}
		// --- DeviceResponse_abstract_implementations ---
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 1; }}
            public override string Func_Name { get { return "GetCameraCollimationCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}
		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined
		// Response non-returning

            public override void ToBinaryStream(BinaryWriter writer)
		{
		}

            /// <summary>
            /// Reads nothing from the reader and marks the response Complete. Any bytes present for
            /// this message are left in the stream by this method.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
                    try
			{
                        base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// Stop Get camera collimation calibration Request Message
	[Request]
	internal class StopGetCameraCollimationPointsRequest : DeviceRequest<StopGetCameraCollimationPointsRequest>
	{
            // --- Constants ---/
            public const byte RequestCode = 2;

            /// <summary>
            /// Carries no parameters. ToBinaryStream writes nothing, so the message is identified
            /// only by its ids.
            /// </summary>
            public StopGetCameraCollimationPointsRequest()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 2; }}
		public override string Func_Name { get { return "StopGetCameraCollimationCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}

		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined

            public override void ToBinaryStream(BinaryWriter writer)
		{
		}

            /// <summary>
            /// Consumes no bytes and sets Parsed to Complete without reading.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// StopGetCameraCollimationCalibrationMeasurementPoints Response

	[Response]
	internal class StopGetCameraCollimationPointsResponse : DeviceResponse<StopGetCameraCollimationPointsResponse>
	{
            // --- Constants ---
            public const byte ResponseCode = 2;

            /// <summary>
            /// Like its request, this response has no fields and an empty payload.
            /// </summary>
            public StopGetCameraCollimationPointsResponse()
		{
		}
		// --- DeviceResponse_abstract_implementations ---
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 2; }}
		public override string Func_Name { get { return "StopGetCameraCollimationCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}
		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined
		// Response non-returning

            public override void ToBinaryStream(BinaryWriter writer)
		{
		}

            /// <summary>
            /// Marks the response Complete without reading from the reader.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}


	// ------------------------------
	// Get rotation center calibration Request Message
	[Request]
	internal class GetRotationCenterPointsRequest : DeviceRequest<GetRotationCenterPointsRequest>
	{
		// --- Constants ---/
            public const byte RequestCode = 3;

            private CameraId cameraId;

            /// <summary>
            /// Starts with CameraId.IllegalCameraId, as the collimation request does.
            /// </summary>
            public GetRotationCenterPointsRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
		}

            /// <summary>
            /// The camera id is the whole payload of this request.
            /// </summary>
            public GetRotationCenterPointsRequest(CameraId cameraId)
		{
                this.cameraId = cameraId;
		}

		// --- Request_access_props ---/
            public CameraId CameraId
		{
			get 
			{
				return this.cameraId;
			}
                set 
			{
				this.cameraId = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 3; }}
            public override string Func_Name { get { return "GetRotationCenterCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}

		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined

            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
                // Writes only the camera id. ParseBinaryStream reads it back with ReadEnum, so
                // both sides must use the same CameraId encoding.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                // The value returned by ReadEnum is cast to CameraId before it is stored.
                this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// Response

	[Response]
	internal class GetRotationCenterPointsResponse : DeviceResponse<GetRotationCenterPointsResponse>
	{
            // --- Constants ---
            public const byte ResponseCode = 3;

            /// <summary>
            /// Empty response with Func_Id 3 and the same Func_Name as its request.
            /// </summary>
            public GetRotationCenterPointsResponse()
		{
		}
		// --- DeviceResponse_abstract_implementations ---
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 3; }}
            public override string Func_Name { get { return "GetRotationCenterCalibrationMeasurementPoints"; }}
		public override byte Func_InterfaceId { get { return 54; }}
		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined
		// Response non-returning

            public override void ToBinaryStream(BinaryWriter writer)
		{
		}

            /// <summary>
            /// Marks the response Complete without consuming any bytes.
            /// </summary>
            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// Get ROI Size Request Message
	[Request]
	internal class GetRegionOfInterestSizeRequest : DeviceRequest<GetRegionOfInterestSizeRequest>
	{
		// --- Constants ---/
            public const byte RequestCode = 4;

            private CameraId cameraId;

            public GetRegionOfInterestSizeRequest()
		{
			// Default camera id is IllegalCameraId, which is serialized as is if no other id is
			// set.
			this.cameraId = CameraId.IllegalCameraId;
		}

            public GetRegionOfInterestSizeRequest(CameraId cameraId)
		{
                this.cameraId = cameraId;
		}

		// --- Request_access_props ---/
            public CameraId CameraId
		{
			get 
			{
				return this.cameraId;
			}
                set 
			{
				this.cameraId = value;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 4; }}
            /// <summary>
            /// Uses Func_Id 4, which this request shares with GetRegionOfInterestSizeResponse.
            /// </summary>
            public override string Func_Name { get { return "GetRegionOfInterestSize"; }}
		public override byte Func_InterfaceId { get { return 54; }}

		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined

            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
                // Payload is the camera id alone, in the same enum encoding that ParseBinaryStream
                // reads back.
                CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                // Reads the single enum value and casts it to CameraId. Parsed becomes Complete
                // only if that read returns.
                this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	// ------------------------------
	// Response

	[Response]
	internal class GetRegionOfInterestSizeResponse : DeviceResponse<GetRegionOfInterestSizeResponse>
	{
		// --- Fields ---/
            private TU16 width;
            private TU16 height;

		// --- Constants ---
            public const byte ResponseCode = 4;

		// --- Constructors --- ///
            public GetRegionOfInterestSizeResponse()
		{
			// Width and height start as default TU16 values until a constructor argument, a setter
			// or ParseBinaryStream replaces them.
			this.width = new TU16();
			this.height = new TU16();
		}

            /// <summary>
            /// Dimensions are stored as given, with no check that either one is nonzero.
            /// </summary>
            public GetRegionOfInterestSizeResponse(TU16 width, TU16 height)
		{
			this.width = width;
			this.height = height;
		}

		// --- Response_access_props ---
		public TU16 Width              
		{
			get 
			{
				return this.width;
			} 
                set 
			{
				this.width = value;
			}
		}
		public TU16 Height              
		{
			get 
			{
				return this.height;
			} 
                set
			{
				this.height = value;
			} 
		}

		// --- DeviceResponse_abstract_implementations ---
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; }}
		public override byte Func_Id { get { return 4; }}
            public override string Func_Name { get { return "GetRegionOfInterestSize"; }}
		public override byte Func_InterfaceId { get { return 54; }}
		// Timeout
		public override TU16 DefaultTimeOut { get { return (ushort)0; }} // Not defined

            /// <summary>
            /// Writes width, then height, each as a TU16. Swapping the order on only one side would
            /// swap the two dimensions after a round trip.
            /// </summary>
            public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.width.ToBinaryStream(writer);
				this.height.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

            public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// If height fails to read, width already holds its new value while Parsed is set
				// to Failed and the exception propagates.
				Globals.UnPack<TU16>(reader, out this.width);
				Globals.UnPack<TU16>(reader, out this.height);
                base.Parsed = ParsedStatus.Complete;
			}
                catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

}
