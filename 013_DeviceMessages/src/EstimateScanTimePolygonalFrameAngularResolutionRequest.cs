/*
 * Carries the estimate-scan-time call, function 18 on interface 14. Its wire form is a resolution
 * enum, a point format enum and a vertex array. ToBinaryStream and ParseBinaryStream handle these
 * three fields in the same order, so they must change together. Fields, accessors and layout match
 * the start request, which differs only in function id and name.
 * EstimateScanTimePolygonalFrameAngularResolutionResponse carries the reply with the same two ids.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[RequestAttribute]
	internal class EstimateScanTimePolygonalFrameAngularResolutionRequest : DeviceRequest<EstimateScanTimePolygonalFrameAngularResolutionRequest>
	{
		/// <summary>
		/// The enum fields start at their zero member and vertices at a new TArray, so
		/// ToBinaryStream can run on a fresh instance without a null vertex field.
		/// </summary>
		public EstimateScanTimePolygonalFrameAngularResolutionRequest()
		{
			this.resolution = default(ScanResolution);
			this.pointFormat = default(PointFormat);
			this.vertices = new TArray<PositionPairValue>();
		}

		/// <summary>
		/// The arguments are stored as given, with no checking.
		/// </summary>
		public EstimateScanTimePolygonalFrameAngularResolutionRequest(ScanResolution resolution, PointFormat pointFormat, TArray<PositionPairValue> vertices)
		{
			this.resolution = resolution;
			this.pointFormat = pointFormat;
			this.vertices = vertices;
		}

		public ScanResolution Resolution
		{
			get
			{
				return this.resolution;
			}
			set
			{
				this.resolution = value;
			}
		}

		public PointFormat PointFormat
		{
			get
			{
				return this.pointFormat;
			}
			set
			{
				this.pointFormat = value;
			}
		}

		/// <summary>
		/// Callers work with a plain array. Both the getter and the setter go through TArray's
		/// explicit conversions, so the TArray field stays hidden.
		/// </summary>
		public PositionPairValue[] Vertices
		{
			get
			{
				return (PositionPairValue[])this.vertices;
			}
			set
			{
				this.vertices = (TArray<PositionPairValue>)value;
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
				return 18;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EstimateScanTimePolygonalFrameAngularResolution";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 14;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return 5;
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Writes resolution, point format, then vertices, as the start request does.
				CalrivoSerializeRoot.WriteEnum<ScanResolution>(this.resolution, writer);
				CalrivoSerializeRoot.WriteEnum<PointFormat>(this.pointFormat, writer);
				this.vertices.ToBinaryStream(writer);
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
				this.resolution = (ScanResolution)((object)CalrivoSerializeRoot.ReadEnum<ScanResolution>(reader));
				this.pointFormat = (PointFormat)((object)CalrivoSerializeRoot.ReadEnum<PointFormat>(reader));
				Globals.UnPack<TArray<PositionPairValue>>(reader, out this.vertices);
				// Parsed becomes Complete only after all three reads succeed. If any read throws,
				// the catch marks it NotParsed and rethrows, and fields read before the failure
				// keep their new values.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		/// <summary>
		/// Holds 18, the same value Func_Id returns, as a compile-time constant.
		/// </summary>
		public const byte EstimateScanTimeRequestCode = 18;

		private ScanResolution resolution;

		private PointFormat pointFormat;

		private TArray<PositionPairValue> vertices;
	}
}
