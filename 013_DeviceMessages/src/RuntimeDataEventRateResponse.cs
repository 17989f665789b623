/*
 * Payload-free reply matching the function 1 request on interface 33; ToBinaryStream writes
 * nothing and ParseBinaryStream reads nothing, just marking the base Parsed status Complete.
 */
namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	[Response]
	internal class RuntimeDataEventRateResponse : DeviceResponse<RuntimeDataEventRateResponse>
	{
		public const byte FunctionId = 1;

		public RuntimeDataEventRateResponse()
		{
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
				return "SetRuntimeDataEventRate";
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 1;
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 33;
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
				// The count argument is ignored, so even a nonzero payload length yields Complete
				// without reading from the reader.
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
