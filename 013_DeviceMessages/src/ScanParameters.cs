using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Asks how long a scan framed by a planar frame's vertices would take; ScanResponse is the
	/// reply. It carries the same three fields as ScanDataRequest. No file of the tree gives this
	/// function's id, so it takes a free id of interface 14.
	/// </summary>
	[RequestAttribute]
	internal class ScanParameters : DeviceRequest<ScanParameters>
	{
		public ScanParameters()
		{
			this.resolution = default(ScanResolution);
			this.pointFormat = default(PointFormat);
			this.vertices = new TArray<PositionPairValue>();
		}

		public ScanParameters(ScanResolution resolution, PointFormat pointFormat, TArray<PositionPairValue> vertices)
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

		public PositionPairValue[] Vertices
		{
			get
			{
				// The cast turns the wire array into a plain array for callers. The setter casts
				// back the other way.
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
				// Must equal ScanResponse.Func_Id so the reply can be matched to this request.
				return 31;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EstimateScanTimePlanarFrameAngularResolution";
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
				// A default timeout of 5, where the query messages in this set use 0.
				return 5;
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Wire order is resolution, point format, then the vertex array. ParseBinaryStream
				// reads in the same order, so any reorder must change both.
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
				// Marked fully parsed only after all three fields are read. Any read failure
				// leaves it unparsed and rethrows.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte ScanParametersCode = 31;

		private ScanResolution resolution;

		private PointFormat pointFormat;

		private TArray<PositionPairValue> vertices;
	}

	/// <summary>
	/// Reply to the planar scan estimate (ScanParameters). It carries one ScanProgressValue.
	/// </summary>
	[ResponseAttribute]
	internal class ScanResponse : DeviceResponse<ScanResponse>
	{
		public ScanResponse()
		{
			// Starts with a fresh ScanProgressValue so ToBinaryStream has an instance to call on.
			this.estimation = new ScanProgressValue();
		}

		public ScanResponse(ScanProgressValue estimation)
		{
			this.estimation = estimation;
		}

		public ScanProgressValue Estimate
		{
			get
			{
				return this.estimation;
			}
			set
			{
				this.estimation = value;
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
				return 31;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EstimateScanTimePlanarFrameAngularResolution";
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
				this.estimation.ToBinaryStream(writer);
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
				Globals.UnPack<ScanProgressValue>(reader, out this.estimation);
				// Set only after the estimation is read. A failed read leaves the response
				// unparsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte ScanResponseCode = 31;

		private ScanProgressValue estimation;
	}
}
