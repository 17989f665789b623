/*
 * Carries a contrast setting for one camera as a device request: a camera id, an on/off flag and a
 * contrast value. It is tagged as SetContrastSetting with function id 10 on interface 51, the same
 * values ContrastSettingResponse reports, so the two are matched by them. ToBinaryStream writes
 * the three fields in a fixed order and ParseBinaryStream reads them back in that same order, so
 * the two methods have to change together.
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
	internal class ContrastSettingRequest : DeviceRequest<ContrastSettingRequest>
	{
		private CameraId cameraId;

		private TBool enable;

		private TS32 contrast;

		public const byte ContrastId = 10;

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

		public TBool Enable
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

		public TS32 Contrast
		{
			get
			{
				return this.contrast;
			}
			set
			{
				this.contrast = value;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 10;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "SetContrastSetting";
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
		/// Defaults are camera CameraId.IllegalCameraId, flag true and contrast 0, so the camera id
		/// stays illegal unless CameraId is assigned.
		/// </summary>
		public ContrastSettingRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			this.enable = new TBool(true);
			this.contrast = new TS32(0);
		}

		public ContrastSettingRequest(CameraId cameraId, TBool enable, TS32 contrast)
		{
			this.cameraId = cameraId;
			this.enable = enable;
			this.contrast = contrast;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Wire order is camera id, then flag, then contrast; ParseBinaryStream relies on
				// exactly this order.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.enable.ToBinaryStream(writer);
				this.contrast.ToBinaryStream(writer);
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
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
				Globals.UnPack<TBool>(reader, out this.enable);
				Globals.UnPack<TS32>(reader, out this.contrast);
				// Set to Complete only after all three reads return; if any read throws, the catch
				// sets Parsed to Failed and passes the exception on.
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
