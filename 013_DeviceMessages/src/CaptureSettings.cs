/*
 * Holds the settings for one image capture as a device value with type id 6933. It covers the
 * output image size, a source window given as a signed column and row plus an unsigned height and
 * width, and nested camera, distortion, focus, EDM and orientation values. Instances compare field
 * by field. They are written to and read from a binary stream in one fixed order, with the
 * orientation enum last, and parsing records on the base class whether it completed or failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages;
[Data]
internal class CaptureSettings : DeviceValueType
{
	private TU16 imageHeight;
	private TU16 imageWidth;
	private TS16 sourceColumn;
	private TS16 sourceRow;
	private TU16 sourceHeight;
	private TU16 sourceWidth;
	private CameraCalibration3 cameraProperties;
	private SlopeDistanceResult distortionData;
	private FocusState2 focusProperties;
	private EdmAlignment edmProperties;
	private ImageOrientation imageOrientation;
	/// <summary>
	/// Type_Id returns this same number, so the constant and an instance always agree; change both
	/// together.
	/// </summary>
	public const ushort ClassTypeId = 6933;
	public override ushort Type_Id => 6933;
	public TU16 ImageHeight
	{
		get
		{
			return imageHeight;
		}
		set
		{
			imageHeight = value;
		}
	}
	public TU16 ImageWidth
	{
		get
		{
			return imageWidth;
		}
		set
		{
			imageWidth = value;
		}
	}
	public TS16 SourceColumn
	{
		get
		{
			return sourceColumn;
		}
		set
		{
			sourceColumn = value;
		}
	}
	public TS16 SourceRow
	{
		get
		{
			return sourceRow;
		}
		set
		{
			sourceRow = value;
		}
	}
	public TU16 SourceHeight
	{
		get
		{
			return sourceHeight;
		}
		set
		{
			sourceHeight = value;
		}
	}
	public TU16 SourceWidth
	{
		get
		{
			return sourceWidth;
		}
		set
		{
			sourceWidth = value;
		}
	}
	public CameraCalibration3 CameraProperties
	{
		get
		{
			return cameraProperties;
		}
		set
		{
			cameraProperties = value;
		}
	}
	public SlopeDistanceResult DistortionData
	{
		get
		{
			return distortionData;
		}
		set
		{
			distortionData = value;
		}
	}
	public FocusState2 FocusProperties
	{
		get
		{
			return focusProperties;
		}
		set
		{
			focusProperties = value;
		}
	}
	public EdmAlignment EdmProperties
	{
		get
		{
			return edmProperties;
		}
		set
		{
			edmProperties = value;
		}
	}
	public ImageOrientation ImageOrientation
	{
		get
		{
			return imageOrientation;
		}
		set
		{
			imageOrientation = value;
		}
	}
	/// <summary>
	/// Each field is built from its own parameterless constructor, so no field starts out null
	/// before Equals or ToBinaryStream reads it.
	/// </summary>
	public CaptureSettings()
	{
		imageHeight = new TU16();
		imageWidth = new TU16();
		sourceColumn = new TS16();
		sourceRow = new TS16();
		sourceHeight = new TU16();
		sourceWidth = new TU16();
		cameraProperties = new CameraCalibration3();
		distortionData = new SlopeDistanceResult();
		focusProperties = new FocusState2();
		edmProperties = new EdmAlignment();
		// The default orientation is the first enum member.
		imageOrientation = DeviceMessages.ImageOrientation.Value0;
	}
	/// <summary>
	/// The arguments come in the same order the stream uses, and distData is stored as
	/// distortionData.
	/// </summary>
	public CaptureSettings(TU16 imageHeight, TU16 imageWidth, TS16 sourceColumn, TS16 sourceRow, TU16 sourceHeight, TU16 sourceWidth, CameraCalibration3 cameraProperties, SlopeDistanceResult distData, FocusState2 focusProperties, EdmAlignment edmProperties, ImageOrientation imageOrientation)
	{
		this.imageHeight = imageHeight;
		this.imageWidth = imageWidth;
		this.sourceColumn = sourceColumn;
		this.sourceRow = sourceRow;
		this.sourceHeight = sourceHeight;
		this.sourceWidth = sourceWidth;
		this.cameraProperties = cameraProperties;
		this.distortionData = distData;
		this.focusProperties = focusProperties;
		this.edmProperties = edmProperties;
		this.imageOrientation = imageOrientation;
	}
	/// <summary>
	/// Returns 0 for every instance, so any two objects that Equals calls equal also share a hash
	/// code.
	/// </summary>
	public override int GetHashCode()
	{
		return 0;
	}
	/// <summary>
	/// Only an object whose runtime type is exactly CaptureSettings gets the field-by-field
	/// comparison, and any other type falls back to base.Equals. The &amp;&amp; chain stops at the
	/// first field that differs.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (obj.GetType() != typeof(CaptureSettings))
		{
			return base.Equals(obj);
		}
		CaptureSettings other = (CaptureSettings)obj;
		return imageHeight.Equals(other.imageHeight) && imageWidth.Equals(other.imageWidth) && sourceColumn.Equals(other.sourceColumn) && sourceRow.Equals(other.sourceRow) && sourceHeight.Equals(other.sourceHeight) && sourceWidth.Equals(other.sourceWidth) && cameraProperties.Equals(other.cameraProperties) && distortionData.Equals(other.distortionData) && focusProperties.Equals(other.focusProperties) && edmProperties.Equals(other.edmProperties) && imageOrientation.Equals(other.imageOrientation);
	}
	/// <summary>
	/// Casting to object keeps the null checks from calling this operator again. Two nulls are
	/// equal, a null left side is unequal to an instance, and a non-null left side defers to
	/// Equals, which returns false for a null right side.
	/// </summary>
	public static bool operator ==(CaptureSettings a, CaptureSettings b)
	{
		if ((object)a == null && (object)b == null)
		{
			return true;
		}
		if ((object)a == null)
		{
			return false;
		}
		return a.Equals(b);
	}
	public static bool operator !=(CaptureSettings a, CaptureSettings b)
	{
		return !(a == b);
	}
	/// <summary>
	/// ParseBinaryStream reads the fields in exactly this order, so reordering or adding a field
	/// means changing both methods.
	/// </summary>
	public override void ToBinaryStream(BinaryWriter writer)
	{
		try
		{
			imageHeight.ToBinaryStream(writer);
			imageWidth.ToBinaryStream(writer);
			sourceColumn.ToBinaryStream(writer);
			sourceRow.ToBinaryStream(writer);
			sourceHeight.ToBinaryStream(writer);
			sourceWidth.ToBinaryStream(writer);
			cameraProperties.ToBinaryStream(writer);
			distortionData.ToBinaryStream(writer);
			focusProperties.ToBinaryStream(writer);
			edmProperties.ToBinaryStream(writer);
			CalrivoSerializeRoot.WriteEnum<ImageOrientation>(imageOrientation, writer);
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
			Globals.UnPack<TU16>(reader, out imageHeight);
			Globals.UnPack<TU16>(reader, out imageWidth);
			Globals.UnPack<TS16>(reader, out sourceColumn);
			Globals.UnPack<TS16>(reader, out sourceRow);
			Globals.UnPack<TU16>(reader, out sourceHeight);
			Globals.UnPack<TU16>(reader, out sourceWidth);
			Globals.UnPack<CameraCalibration3>(reader, out cameraProperties);
			Globals.UnPack<SlopeDistanceResult>(reader, out distortionData);
			Globals.UnPack<FocusState2>(reader, out focusProperties);
			Globals.UnPack<EdmAlignment>(reader, out edmProperties);
			imageOrientation = (ImageOrientation)CalrivoSerializeRoot.ReadEnum<ImageOrientation>(reader);
			// Parsed becomes Complete only after the last field has been read.
			base.Parsed = ParsedStatus.Complete;
		}
		catch (Exception)
		{
			// Fields read before the failing call already hold their new values, because each
			// completed UnPack assigned its out field. The exception is rethrown after Parsed is
			// set to Failed.
			base.Parsed = ParsedStatus.Failed;
			throw;
		}
	}
}
