/*
 * Request message carrying a camera id plus column and row offsets, identified by function 13 on
 * interface 51. ToBinaryStream writes the camera id as an enum, then the column offset, then the
 * row offset. ParseBinaryStream reads them back in that same order and records in the base Parsed
 * status whether parsing completed or failed.
 */
namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Sally.CameraS;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	[Request]
	internal class ReadoutOffsetRequest : DeviceRequest<ReadoutOffsetRequest>
	{
		private CameraId cameraId;

		private TS32 columnOffset;

		private TS32 rowOffset;

		public const byte FunctionId = 13;

		public ReadoutOffsetRequest()
		{
			// Parameterless construction starts from the illegal camera id and zero offsets, so an
			// instance later filled by ParseBinaryStream has defined values before reading.
			this.cameraId = CameraId.IllegalCameraId;
			this.columnOffset = new TS32(0);
			this.rowOffset = new TS32(0);
		}

		public ReadoutOffsetRequest(CameraId cameraId, TS32 columnOffset, TS32 rowOffset)
		{
			this.cameraId = cameraId;
			this.columnOffset = columnOffset;
			this.rowOffset = rowOffset;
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

		public TS32 ColumnOffset
		{
			get
			{
				return this.columnOffset;
			}
			set
			{
				this.columnOffset = value;
			}
		}

		public TS32 RowOffset
		{
			get
			{
				return this.rowOffset;
			}
			set
			{
				this.rowOffset = value;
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

		public override string Func_Name
		{
			get
			{
				return "SetReadoutOffset";
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 13;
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

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.columnOffset.ToBinaryStream(writer);
				this.rowOffset.ToBinaryStream(writer);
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
				// Fields must be read in exactly the order ToBinaryStream writes them; the count
				// argument is not consulted.
				this.cameraId = CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
				Globals.UnPack(reader, out this.columnOffset);
				Globals.UnPack(reader, out this.rowOffset);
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
