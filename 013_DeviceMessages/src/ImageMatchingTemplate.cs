using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// <para> Captures an image, performs no user intervention image matching and sets the results into memory </para>
	/// <para> Sets the results of the match into memory for later retrieval </para>
	/// <para> The Sally device must have a vision license in order to run this function. When completed, use GetImageMatchingTemplateAngles to retrieve the results.  </para>
	/// <para> For image matching MKIII only, the vision target must be placed directly in front of the instrument and the vision pole must be visible in the image at all times.</para>
	/// <para> The device will return an error (EC_ID_NO_TARGET) if the vision pole is not visible in the image.</para>
	/// </summary>
	[Request]
	class TemplateCaptureRequest : DeviceRequest<TemplateCaptureRequest>
	{


		/// <summary>
		/// Input parameter.
		/// </summary>
		private PositionPairValue upperLeftCorner;
		/// <summary>
		/// Input parameter.
		/// </summary>
		private PositionPairValue lowerRightCorner;
		/// <summary>
		/// Input parameter.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Function id of the request.
		/// </summary>
		public const byte RequestCode = 1;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public TemplateCaptureRequest()
		{
			// Both corners start as empty position pairs so that serialization never meets a null
			// field.
			upperLeftCorner = new PositionPairValue();
			lowerRightCorner = new PositionPairValue();
			// IllegalCameraId is the placeholder until a real camera is assigned. A request sent
			// with the default constructor alone carries that value.
			cameraId = CameraId.IllegalCameraId;
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public TemplateCaptureRequest(PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner, CameraId cameraId)
		{
			this.upperLeftCorner = upperLeftCorner;
			this.lowerRightCorner = lowerRightCorner;
			this.cameraId = cameraId;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public PositionPairValue UpperLeftCorner
		{
			get { return upperLeftCorner; }
			set { upperLeftCorner = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public PositionPairValue LowerRightCorner
		{
			get { return lowerRightCorner; }
			set { lowerRightCorner = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public CameraId CameraId
		{
			get { return cameraId; }
			set { cameraId = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x1; } }
		/// <summary>
		/// This name matches the one the class summaries refer to, so callers following the
		/// documented sequence can find the message.
		/// </summary>
		public override string Func_Name { get { return "CaptureImageMatchingTemplate"; } }
		/// <summary>
		/// Every message in this file shares interface 0x35. Func_Id tells them apart within it,
		/// and it must equal RequestCode.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			try {
			// The wire layout is upper-left corner, lower-right corner, then camera id. The device
			// and ParseBinaryStream both depend on this order.
			this.upperLeftCorner.ToBinaryStream(writer);
			this.lowerRightCorner.ToBinaryStream(writer);
			// The camera id goes through the shared enum writer, so its width on the wire is
			// whatever CalrivoSerializeRoot uses for CameraId, not the enum's CLR size.
			CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			} catch (Exception) {
				throw;
			}
		}
	 

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			// Fields are read in the same order ToBinaryStream writes them (upper-left corner,
			// lower-right corner, camera id). Reordering either side alone misaligns every later
			// field.
			Globals.UnPack(reader, out this.upperLeftCorner);
			Globals.UnPack(reader, out this.lowerRightCorner);
			this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
			  // Parsed becomes Ok only after every field has been read. A short or malformed
			  // stream throws before this line and lands in the catch.
			  Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				  // A failed parse is recorded as Failed, and the exception is rethrown so the
				  // caller still sees it. Fields read before the failure keep their new values.
				  Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 
	}

	/// <summary>
	/// A response pairs with its request by the same Func_Id and interface id. This one carries no
	/// payload.
	/// </summary>
	[Response]
	class TemplateCaptureResponse : DeviceResponse<TemplateCaptureResponse>
	{
		/// <summary>
		/// Function id of the response.
		/// </summary>
		public const byte ResponseCode = 1;

		/// <summary>
		/// Default, empty constructor.
		/// </summary>
		public TemplateCaptureResponse()
		{
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x1; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override string Func_Name { get { return "CaptureImageMatchingTemplate"; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// The response has no body, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			 // With no body to read, parsing always succeeds and count is not consulted.
			 Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 

	}

	/// <summary>
	/// <para> Used to retrieve the image-template matched results of image matching.</para>
	/// <para> Before calling this function, one must call CaptureImageMatchingTemplate to generate an image and perform the matching. Alternatively use CaptureImageMatchingTemplate2 </para>
	/// </summary>
	[Request]
	class AngleRequest : DeviceRequest<AngleRequest>
	{


		/// <summary>
		/// Input parameter.
		/// </summary>
		private TU32 noSamples;
		/// <summary>
		/// Input parameter.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Function id of the request.
		/// </summary>
		public const byte RequestCode = 2;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public AngleRequest()
		{
			// The sample count starts as a default TU32 and is written as is unless the caller
			// sets it.
			noSamples = new TU32();
			cameraId = CameraId.IllegalCameraId;
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public AngleRequest(TU32 noSamples, CameraId cameraId)
		{
			this.noSamples = noSamples;
			this.cameraId = cameraId;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public TU32 SampleCount
		{
			get { return noSamples; }
			set { noSamples = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public CameraId CameraId
		{
			get { return cameraId; }
			set { cameraId = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x2; } }
		/// <summary>
		/// The summary names this function as the one to call after CaptureImageMatchingTemplate or
		/// CaptureImageMatchingTemplate2.
		/// </summary>
		public override string Func_Name { get { return "GetImageMatchingTemplateAngles"; } }
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			// The wire layout is the sample count, then the camera id.
			try {
			((DeviceValueType)this.noSamples).ToBinaryStream(writer);
			CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			} catch (Exception) {
				throw;
			}
		}
	 
	}

	[Response]
	class AngleResponse : DeviceResponse<AngleResponse>
	{
		/// <summary>
		/// Function id of the response.
		/// </summary>
		public const byte ResponseCode = 2;

		/// <summary>
		/// Default, empty constructor.
		/// </summary>
		public AngleResponse()
		{
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x2; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override string Func_Name { get { return "GetImageMatchingTemplateAngles"; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// This response has no body, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			 // With no body, parsing always succeeds.
			 Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 

	}

	/// <summary>
	/// <para> Gets the XY size of the regiion of interest. </para>
	/// </summary>
	[Request]
	class RoiSizeRequest : DeviceRequest<RoiSizeRequest>
	{


		/// <summary>
		/// Input parameter.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Function id of the request.
		/// </summary>
		public const byte RequestCode = 3;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public RoiSizeRequest()
		{
			cameraId = CameraId.IllegalCameraId;
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public RoiSizeRequest(CameraId cameraId)
		{
			this.cameraId = cameraId;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public CameraId CameraId
		{
			get { return cameraId; }
			set { cameraId = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x3; } }
		/// <summary>
		/// RoiSizeRequest and RoiSizeResponse both use Func_Id 3 under interface 0x35.
		/// </summary>
		public override string Func_Name { get { return "GetRegionOfInterestSizeInternal"; } }
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0x0; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			try {
			// The camera id is the only field of this request.
			CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			} catch (Exception) {
				throw;
			}
		}
	 

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			// The camera id is read with the same enum reader that ToBinaryStream's writer pairs
			// with.
			this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
			  // Parsed is set to Ok only after the camera id has been read.
			  Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				  // On failure the status is recorded as Failed and the exception is passed on.
				  Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 
	}

	[Response]
	class RoiSizeResponse : DeviceResponse<RoiSizeResponse>
	{


		/// <summary>
		/// Auto-generated.
		/// </summary>
		private TU16 width;
		/// <summary>
		/// Auto-generated.
		/// </summary>
		private TU16 height;

		/// <summary>
		/// Function id of the response.
		/// </summary>
		public const byte ResponseCode = 3;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public RoiSizeResponse()
		{
			// Width and height start as default TU16 values until the device reply fills them or a
			// caller sets them.
			width = new TU16();
			height = new TU16();
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public RoiSizeResponse(TU16 width, TU16 height)
		{
			this.width = width;
			this.height = height;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public TU16 Width
		{
			get { return width; }
			set { width = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public TU16 Height
		{
			get { return height; }
			set { height = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x3; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override string Func_Name { get { return "GetRegionOfInterestSizeInternal"; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0x0; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			// The wire layout is width, then height, each serialized as a device value.
			try {
			((DeviceValueType)this.width).ToBinaryStream(writer);
			((DeviceValueType)this.height).ToBinaryStream(writer);
			} catch (Exception) {
				throw;
			}
		}
	 

	}

	/// <summary>
	/// <para> Captures an image, performs automatic image matching and sets the results into memory </para>
	/// <para> Sets the results of the match into memory for later retrieval </para>
	/// <para> The Sally device must have a vision license in order to run this function. When completed, use GetImageMatchingTemplateAngles to retrieve the results.  </para>
	/// <para> For image matching MKIII only, the vision target must be placed directly in front of the instrument and the vision pole must be visible in the image at all times.</para>
	/// <para> The device will return an error (EC_ID_NO_TARGET) if the vision pole is not visible in the image.</para>
	/// </summary>
	[Request]
	class CaptureTemplate2Request : DeviceRequest<CaptureTemplate2Request>
	{


		/// <summary>
		/// Input parameter.
		/// </summary>
		private CameraId cameraId;

		/// <summary>
		/// Function id of the request.
		/// </summary>
		public const byte RequestCode = 4;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public CaptureTemplate2Request()
		{
			// IllegalCameraId is the placeholder until the caller picks a camera.
			cameraId = CameraId.IllegalCameraId;
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public CaptureTemplate2Request(CameraId cameraId)
		{
			this.cameraId = cameraId;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public CameraId CameraId
		{
			get { return cameraId; }
			set { cameraId = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x4; } }
		/// <summary>
		/// This name is distinct from CaptureImageMatchingTemplate, although both share interface
		/// 0x35 and differ only by Func_Id (4 versus 1).
		/// </summary>
		public override string Func_Name { get { return "CaptureImageMatchingTemplate2"; } }
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			try {
			// The camera id is the only field of this request.
			CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			} catch (Exception) {
				throw;
			}
		}
	 

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			// The camera id is read back with the enum reader that matches the writer above.
			this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
			  Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				  Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 
	}

	[Response]
	class CaptureTemplate2Response : DeviceResponse<CaptureTemplate2Response>
	{
		/// <summary>
		/// Function id of the response.
		/// </summary>
		public const byte ResponseCode = 4;

		/// <summary>
		/// Default, empty constructor.
		/// </summary>
		public CaptureTemplate2Response()
		{
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x4; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override string Func_Name { get { return "CaptureImageMatchingTemplate2"; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0xa; } }
		/// <summary>
		/// This response has no body, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			 // With no body, parsing always succeeds.
			 Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 

	}

	/// <summary>
	/// <para> Used to retrieve the image-template matched results of image matching. Recommended to use for image matching MKII.</para>
	/// </summary>
	[Request]
	class AngleRequest2 : DeviceRequest<AngleRequest2>
	{


		/// <summary>
		/// Input parameter.
		/// </summary>
		private TU32 noSamples;
		/// <summary>
		/// Input parameter.
		/// </summary>
		private CameraId cameraId;
		/// <summary>
		/// Input parameter.
		/// </summary>
		private FaceSelector face1OrFace2;

		/// <summary>
		/// Function id of the request.
		/// </summary>
		public const byte RequestCode = 5;

		/// <summary>
		/// Default/empty constructor.
		/// </summary>
		public AngleRequest2()
		{
			noSamples = new TU32();
			cameraId = CameraId.IllegalCameraId;
			// The face defaults to Face1 when none is given.
			face1OrFace2 = FaceSelector.Face1;
		}
		/// <summary>
		///  constructor.
		/// </summary>
		public AngleRequest2(TU32 noSamples, CameraId cameraId, FaceSelector face1OrFace2)
		{
			this.noSamples = noSamples;
			this.cameraId = cameraId;
			this.face1OrFace2 = face1OrFace2;
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public TU32 SampleCount
		{
			get { return noSamples; }
			set { noSamples = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public CameraId CameraId
		{
			get { return cameraId; }
			set { cameraId = value; }
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public FaceSelector FaceSelector
		{
			get { return face1OrFace2; }
			set { face1OrFace2 = value; }
		}
	 
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x5; } }
		/// <summary>
		/// Func_Id 5 and this name pair this request with AngleResponse2.
		/// </summary>
		public override string Func_Name { get { return "GetImageMatchingTemplateAngles2"; } }
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0x0; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ToBinaryStream(BinaryWriter writer)
		{
			try {
			((DeviceValueType)this.noSamples).ToBinaryStream(writer);
			CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
			// The wire layout is sample count, camera id, then face selector, and
			// ParseBinaryStream reads the same order.
			CalrivoSerializeRoot.WriteEnum<FaceSelector>(this.face1OrFace2, writer);
			} catch (Exception) {
				throw;
			}
		}
	 

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			// The sample count is read first, mirroring the writer.
			Globals.UnPack(reader, out this.noSamples);
			this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
			this.face1OrFace2 = (FaceSelector)CalrivoSerializeRoot.ReadEnum<FaceSelector>(reader);
			  // Parsed is set to Ok only after all three fields have been read.
			  Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				  // On failure the status is recorded as Failed and the exception is rethrown.
				  Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 
	}

	[Response]
	class AngleResponse2 : DeviceResponse<AngleResponse2>
	{
		/// <summary>
		/// Function id of the response.
		/// </summary>
		public const byte ResponseCode = 5;

		/// <summary>
		/// Default, empty constructor.
		/// </summary>
		public AngleResponse2()
		{
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_Id { get { return (byte)0x5; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override string Func_Name { get { return "GetImageMatchingTemplateAngles2"; } }
		/// <summary>
		/// Auto-generated.
		/// </summary>
		public override byte Func_InterfaceId { get { return (byte)0x35; } }
		/// <summary>
		/// Default Timeout for the request.
		/// </summary>
		public override TU16 DefaultTimeOut { get { return (TU16)(ushort)0x0; } }
		/// <summary>
		/// This response has no body, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// Auto-generated.
		/// </summary>
		 public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try {
			 // With no body, parsing always succeeds.
			 Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	 

	}
}
