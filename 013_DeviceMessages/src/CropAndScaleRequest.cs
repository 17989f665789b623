/*
 * Sends a crop-and-scale configuration for one camera as device request
 * SetCropAndScaleConfiguration, function id 12 on interface 51, matching CropAndScaleResponse. It
 * holds a camera id, an enable value, a scale factor and a crop window given by start column,
 * start row, width and height. ToBinaryStream writes these seven fields in declaration order and
 * ParseBinaryStream reads them in the same order. A field added or moved therefore has to change
 * in both methods.
 */
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
	[global::Brimeto.Types.Request]
	internal class CropAndScaleRequest : DeviceRequest<CropAndScaleRequest>
	{
		private CameraId cameraId;

		/// <summary>
		/// Here enable is a TS32 rather than the TBool used by the other setting requests in this
		/// group, so it is written and read as a TS32.
		/// </summary>
		private TS32 enable;

		private TU64 scaleFactor;

		private TU64 cropStartColumn;

		private TU64 cropStartRow;

		private TU64 cropWidth;

		private TU64 cropHeight;

		public const byte CropId = 12;

		[DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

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

		public TS32 Enable
		{
			get
			{
				return this.enable;
			}
			set
			{
				this.enable = value;
			}
		}

		public TU64 ScaleFactor
		{
			get
			{
				return this.scaleFactor;
			}
			set
			{
				this.scaleFactor = value;
			}
		}

		public TU64 CropStartColumn
		{
			get
			{
				return this.cropStartColumn;
			}
			set
			{
				this.cropStartColumn = value;
			}
		}

		public TU64 CropStartRow
		{
			get
			{
				return this.cropStartRow;
			}
			set
			{
				this.cropStartRow = value;
			}
		}

		public TU64 CropWidth
		{
			get
			{
				return this.cropWidth;
			}
			set
			{
				this.cropWidth = value;
			}
		}

		public TU64 CropHeight
		{
			get
			{
				return this.cropHeight;
			}
			set
			{
				this.cropHeight = value;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 12;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "SetCropAndScaleConfiguration";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 51;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Defaults describe a 640 by 480 window starting at column 0, row 0, with scale factor 1
		/// and enable 0. The camera is left as CameraId.IllegalCameraId until it is set.
		/// </summary>
		public CropAndScaleRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			this.enable = new TS32(0);
			this.scaleFactor = new TU64(1uL);
			this.cropStartColumn = new TU64(0uL);
			this.cropStartRow = new TU64(0uL);
			this.cropWidth = new TU64(640uL);
			this.cropHeight = new TU64(480uL);
		}

		public CropAndScaleRequest(CameraId cameraId, TS32 enable, TU64 scaleFactor, TU64 cropStartColumn, TU64 cropStartRow, TU64 cropWidth, TU64 cropHeight)
		{
			this.cameraId = cameraId;
			this.enable = enable;
			this.scaleFactor = scaleFactor;
			this.cropStartColumn = cropStartColumn;
			this.cropStartRow = cropStartRow;
			this.cropWidth = cropWidth;
			this.cropHeight = cropHeight;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Order on the wire: camera id, enable, scale factor, start column, start row,
				// width, height.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.enable.ToBinaryStream(writer);
				this.scaleFactor.ToBinaryStream(writer);
				this.cropStartColumn.ToBinaryStream(writer);
				this.cropStartRow.ToBinaryStream(writer);
				this.cropWidth.ToBinaryStream(writer);
				this.cropHeight.ToBinaryStream(writer);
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
				// Reads mirror the order in ToBinaryStream; a stream written in any other order
				// would fill the wrong fields.
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
				Globals.UnPack<TS32>(reader, out this.enable);
				Globals.UnPack<TU64>(reader, out this.scaleFactor);
				Globals.UnPack<TU64>(reader, out this.cropStartColumn);
				Globals.UnPack<TU64>(reader, out this.cropStartRow);
				Globals.UnPack<TU64>(reader, out this.cropWidth);
				Globals.UnPack<TU64>(reader, out this.cropHeight);
				// Reached only when all seven reads succeed; a throw from any of them goes to the
				// catch, which marks the message Failed and rethrows.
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
