using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Request that starts a scan framed by a planar frame's vertices at a chosen angular
	/// resolution; ScanMessage is the reply. It has the layout of the polygon scan start. No file of
	/// the tree gives this function's id, so it takes a free id of interface 14.
	/// </summary>
	[RequestAttribute]
	internal class ScanDataRequest : DeviceRequest<ScanDataRequest>
	{
		public ScanDataRequest()
		{
			this.resolution = default(ScanResolution);
			this.pointFormat = default(PointFormat);
			this.vertices = new TArray<PositionPairValue>();
		}

		public ScanDataRequest(ScanResolution resolution, PointFormat pointFormat, TArray<PositionPairValue> vertices)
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
				// Must equal ScanMessage.Func_Id so the reply can be matched to this request.
				return 30;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "StartScanPlanarFrameAngularResolution";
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

		public const byte ScanDataRequestCode = 30;

		private ScanResolution resolution;

		private PointFormat pointFormat;

		private TArray<PositionPairValue> vertices;
	}

	/// <summary>
	/// Reply to the planar scan start (ScanDataRequest). Its only field is the scan header file
	/// name.
	/// </summary>
	[ResponseAttribute]
	internal class ScanMessage : DeviceResponse<ScanMessage>
	{
		public ScanMessage()
		{
			// Starts with an empty string rather than null, so serializing a fresh instance has a
			// value to write.
			this.scanHeaderFileName = new TStringA();
		}

		public ScanMessage(TStringA scanHeaderFileName)
		{
			this.scanHeaderFileName = scanHeaderFileName;
		}

		public TStringA ScanHeaderFileName
		{
			get
			{
				return this.scanHeaderFileName;
			}
			set
			{
				this.scanHeaderFileName = value;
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
				return 30;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "StartScanPlanarFrameAngularResolution";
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
				((DeviceValueType)this.scanHeaderFileName).ToBinaryStream(writer);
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
				// The whole payload is this one string. Nothing else is read after it.
				Globals.UnPack<TStringA>(reader, out this.scanHeaderFileName);
				// Set only after the string is read. A failed read leaves the response unparsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte ScanMessageCode = 30;

		private TStringA scanHeaderFileName;
	}
}
