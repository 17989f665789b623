/*
 * Switches the grey setting of one camera on or off through device request SetGreySettings,
 * function id 11 on interface 51, paired with GreySettingsResponse. The payload is the camera id
 * followed by the flag, and ToBinaryStream writes them in that order.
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
	internal class GreySettingsRequest : DeviceRequest<GreySettingsRequest>
	{
		private CameraId cameraId;

		private TBool enable;

		public const byte GreyId = 11;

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

		public override byte Func_Id
		{
			get
			{
				return 11;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "SetGreySettings";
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
		/// Defaults to CameraId.IllegalCameraId with the flag false, whereas the contrast and line
		/// stretch requests default their flag to true.
		/// </summary>
		public GreySettingsRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			this.enable = new TBool(false);
		}

		public GreySettingsRequest(CameraId cameraId, TBool enable)
		{
			this.cameraId = cameraId;
			this.enable = enable;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Camera id goes first, then the flag; a reader of this message has to expect the
				// same order.
				CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
				this.enable.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
