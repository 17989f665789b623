/*
 * Answers the SetCropAndScaleConfiguration request and is matched to it by function id 12 on
 * interface 51. It has no payload: ToBinaryStream writes nothing, and ParseBinaryStream reads
 * nothing and only sets the parsed status.
 */
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
	[global::Brimeto.Types.Response]
	internal class CropAndScaleResponse : DeviceResponse<CropAndScaleResponse>
	{
		public const byte CropId = 12;

		[DefaultValueAttribute(false)]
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

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With nothing to read, the status is set to Complete and the stream is not
				// touched.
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
