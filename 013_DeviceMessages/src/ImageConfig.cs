/*
 * Three device value types each hold a fixed set of typed fields and copy them to and from a
 * binary stream in a fixed order. ToBinaryStream hands each field to that field's own writer.
 * ParseBinaryStream reads the fields back in the same order through Globals.UnPack, so the two
 * sequences must stay aligned field for field. Parsing records Complete or Failed in the inherited
 * Parsed status. Equality compares fields one by one, and each Type_Id returns the same number as
 * its class's TypeCode constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
	/// <summary>
	/// Marked Obsolete, so the compiler warns wherever this class is used; it bundles six 16-bit
	/// size and offset values with four nested device structures.
	/// </summary>
	[Data, Obsolete]
	internal class ImageConfig : DeviceValueType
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
		/// <summary>
		/// Type_Id returns this same number as a literal, so changing one without the other would
		/// make the constant and the reported id disagree.
		/// </summary>
		public const ushort TypeCode = 6926;
		public TU16 ImageHeight
		{
			get
			{
				return this.imageHeight;
			}
			set
			{
				this.imageHeight = value;
			}
		}
		public TU16 ImageWidth
		{
			get
			{
				return this.imageWidth;
			}
			set
			{
				this.imageWidth = value;
			}
		}
		public TS16 SourceColumn
		{
			get
			{
				return this.sourceColumn;
			}
			set
			{
				this.sourceColumn = value;
			}
		}
		public TS16 SourceRow
		{
			get
			{
				return this.sourceRow;
			}
			set
			{
				this.sourceRow = value;
			}
		}
		public TU16 SourceHeight
		{
			get
			{
				return this.sourceHeight;
			}
			set
			{
				this.sourceHeight = value;
			}
		}
		public TU16 SourceWidth
		{
			get
			{
				return this.sourceWidth;
			}
			set
			{
				this.sourceWidth = value;
			}
		}
		public CameraCalibration3 CameraProperties
		{
			get
			{
				return this.cameraProperties;
			}
			set
			{
				this.cameraProperties = value;
			}
		}
		public SlopeDistanceResult DistortionData
		{
			get
			{
				return this.distortionData;
			}
			set
			{
				this.distortionData = value;
			}
		}
		public FocusState2 FocusProperties
		{
			get
			{
				return this.focusProperties;
			}
			set
			{
				this.focusProperties = value;
			}
		}
		public EdmAlignment EdmProperties
		{
			get
			{
				return this.edmProperties;
			}
			set
			{
				this.edmProperties = value;
			}
		}
		public override ushort Type_Id
		{
			get
			{
				return 6926;
			}
		}
		/// <summary>
		/// Every field gets a fresh instance here because Equals and ToBinaryStream call methods on
		/// each field without null checks.
		/// </summary>
		public ImageConfig()
		{
			this.imageHeight = new TU16();
			this.imageWidth = new TU16();
			this.sourceColumn = new TS16();
			this.sourceRow = new TS16();
			this.sourceHeight = new TU16();
			this.sourceWidth = new TU16();
			this.cameraProperties = new CameraCalibration3();
			this.distortionData = new SlopeDistanceResult();
			this.focusProperties = new FocusState2();
			this.edmProperties = new EdmAlignment();
		}
		/// <summary>
		/// Arguments are stored as given with no checks; a null reference here would later throw in
		/// Equals or ToBinaryStream.
		/// </summary>
		public ImageConfig(TU16 imageHeight, TU16 imageWidth, TS16 sourceColumn, TS16 sourceRow, TU16 sourceHeight, TU16 sourceWidth, CameraCalibration3 cameraProperties, SlopeDistanceResult distData, FocusState2 focusProperties, EdmAlignment edmProperties)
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
		}
		/// <summary>
		/// A constant hash stays consistent with the field-wise Equals even when fields are changed
		/// through the setters, at the cost of every instance hashing alike.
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
			// Only the exact type is compared field by field; any other type, including a
			// subclass, is left to the base class's Equals.
			if (!(obj.GetType() == typeof(ImageConfig)))
			{
				return base.Equals(obj);
			}
			ImageConfig other = (ImageConfig)obj;
			// Each comparison goes through object.Equals so the field type's own override decides,
			// and the first mismatch ends the check with false.
			if (!((object)this.imageHeight).Equals((object)other.imageHeight))
			{
				return false;
			}
			if (!((object)this.imageWidth).Equals((object)other.imageWidth))
			{
				return false;
			}
			if (!((object)this.sourceColumn).Equals((object)other.sourceColumn))
			{
				return false;
			}
			if (!((object)this.sourceRow).Equals((object)other.sourceRow))
			{
				return false;
			}
			if (!((object)this.sourceHeight).Equals((object)other.sourceHeight))
			{
				return false;
			}
			if (!((object)this.sourceWidth).Equals((object)other.sourceWidth))
			{
				return false;
			}
			if (!((object)this.cameraProperties).Equals((object)other.cameraProperties))
			{
				return false;
			}
			if (!((object)this.distortionData).Equals((object)other.distortionData))
			{
				return false;
			}
			if (!((object)this.focusProperties).Equals((object)other.focusProperties))
			{
				return false;
			}
			if (!((object)this.edmProperties).Equals((object)other.edmProperties))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Two null references are equal; a null left side with a non-null right is unequal;
		/// otherwise Equals decides, and it returns false for a null right side.
		/// </summary>
		public static bool operator ==(ImageConfig a, ImageConfig b)
		{
			if ((object)a == null)
			{
				return (object)b == null;
			}
			return a.Equals((object)b);
		}
		public static bool operator !=(ImageConfig a, ImageConfig b)
		{
			return !(a == b);
		}
		/// <summary>
		/// No length or type id is written here, only the raw field values, so the reader depends
		/// entirely on reading the same fields in the same order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.imageHeight).ToBinaryStream(writer);
				((DeviceValueType)this.imageWidth).ToBinaryStream(writer);
				((DeviceValueType)this.sourceColumn).ToBinaryStream(writer);
				((DeviceValueType)this.sourceRow).ToBinaryStream(writer);
				((DeviceValueType)this.sourceHeight).ToBinaryStream(writer);
				((DeviceValueType)this.sourceWidth).ToBinaryStream(writer);
				// The nested structures serialize themselves after the six scalar fields; swapping
				// any two lines here would shift every later field for the reader.
				this.cameraProperties.ToBinaryStream(writer);
				this.distortionData.ToBinaryStream(writer);
				this.focusProperties.ToBinaryStream(writer);
				this.edmProperties.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// The catch rethrows the original exception unchanged, so callers see the failure
				// from the field writer itself.
				throw;
			}
		}
		/// <summary>
		/// The count argument is not used; exactly ten fields are read, in the order ToBinaryStream
		/// writes them.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TU16>(reader, out this.imageHeight);
				Globals.UnPack<TU16>(reader, out this.imageWidth);
				Globals.UnPack<TS16>(reader, out this.sourceColumn);
				Globals.UnPack<TS16>(reader, out this.sourceRow);
				Globals.UnPack<TU16>(reader, out this.sourceHeight);
				Globals.UnPack<TU16>(reader, out this.sourceWidth);
				Globals.UnPack<CameraCalibration3>(reader, out this.cameraProperties);
				Globals.UnPack<SlopeDistanceResult>(reader, out this.distortionData);
				Globals.UnPack<FocusState2>(reader, out this.focusProperties);
				Globals.UnPack<EdmAlignment>(reader, out this.edmProperties);
				// Complete is set only after the last field has been read, so an early failure
				// never reports a full parse.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The status is set before rethrowing so a caller that catches the exception can
				// still check Parsed for Failed.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Carries a 32-bit exposure value, a 32-bit gain and a colour structure, serialized in that
	/// order.
	/// </summary>
	[Data]
	internal class ExposureSettings : DeviceValueType
	{
		private TD32 exposureTime;
		private TU32 gain;
		private RgbColor whiteBalance;
		/// <summary>
		/// Must match the literal returned by Type_Id below.
		/// </summary>
		public const ushort TypeCode = 6928;
		public TD32 ExposureTime
		{
			get
			{
				return this.exposureTime;
			}
			set
			{
				this.exposureTime = value;
			}
		}
		public TU32 Gain
		{
			get
			{
				return this.gain;
			}
			set
			{
				this.gain = value;
			}
		}
		public RgbColor WhiteBalance
		{
			get
			{
				return this.whiteBalance;
			}
			set
			{
				this.whiteBalance = value;
			}
		}
		public override ushort Type_Id
		{
			get
			{
				return 6928;
			}
		}
		/// <summary>
		/// Fresh field instances keep Equals and ToBinaryStream from dereferencing null on a
		/// default-built object.
		/// </summary>
		public ExposureSettings()
		{
			this.exposureTime = new TD32();
			this.gain = new TU32();
			this.whiteBalance = new RgbColor();
		}
		public ExposureSettings(TD32 exposureTime, TU32 gain, RgbColor whiteBalance)
		{
			this.exposureTime = exposureTime;
			this.gain = gain;
			this.whiteBalance = whiteBalance;
		}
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
			// Objects of any other exact type fall back to the base class's Equals instead of a
			// field comparison.
			if (!(obj.GetType() == typeof(ExposureSettings)))
			{
				return base.Equals(obj);
			}
			ExposureSettings other = (ExposureSettings)obj;
			if (!((object)this.exposureTime).Equals((object)other.exposureTime))
			{
				return false;
			}
			if (!((object)this.gain).Equals((object)other.gain))
			{
				return false;
			}
			if (!((object)this.whiteBalance).Equals((object)other.whiteBalance))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(ExposureSettings a, ExposureSettings b)
		{
			if ((object)a == null)
			{
				return (object)b == null;
			}
			return a.Equals((object)b);
		}
		public static bool operator !=(ExposureSettings a, ExposureSettings b)
		{
			return !(a == b);
		}
		/// <summary>
		/// Write order is exposure, gain, then white balance, which ParseBinaryStream mirrors.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.exposureTime).ToBinaryStream(writer);
				((DeviceValueType)this.gain).ToBinaryStream(writer);
				this.whiteBalance.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// The count argument is ignored; the three fields are read in the same order they are
		/// written.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TD32>(reader, out this.exposureTime);
				Globals.UnPack<TU32>(reader, out this.gain);
				Globals.UnPack<RgbColor>(reader, out this.whiteBalance);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failed is recorded before the exception propagates.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Wraps a single 64-bit floating value.
	/// </summary>
	[Data]
	internal class DoubleSetting : DeviceValueType
	{
		private TD64 value;
		public const ushort TypeCode = 6930;
		public TD64 Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}
		public override ushort Type_Id
		{
			get
			{
				return 6930;
			}
		}
		public DoubleSetting()
		{
			// A new setting starts at 0.0 rather than leaving the field null.
			this.value = new TD64(0d);
		}
		public DoubleSetting(TD64 value)
		{
			this.value = value;
		}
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
			if (!(obj.GetType() == typeof(DoubleSetting)))
			{
				return base.Equals(obj);
			}
			DoubleSetting other = (DoubleSetting)obj;
			// Equality rests entirely on the wrapped value's own Equals.
			if (!((object)this.value).Equals((object)other.value))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(DoubleSetting a, DoubleSetting b)
		{
			if ((object)a == null)
			{
				return (object)b == null;
			}
			return a.Equals((object)b);
		}
		public static bool operator !=(DoubleSetting a, DoubleSetting b)
		{
			return !(a == b);
		}
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.value).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Reads one 64-bit value regardless of count, matching the single write in ToBinaryStream.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TD64>(reader, out this.value);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// The status is marked Failed before rethrowing so callers can tell a partial read
				// from a complete one.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
