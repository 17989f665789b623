/*
 * Payload-free reply for function 14 on interface 51, sharing the request's name and ids;
 * serializing writes nothing, and parsing reads nothing and only marks the base Parsed status
 * Complete.
 */
namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	[Response]
	internal class SubPixelAlgorithmResponse : DeviceResponse<SubPixelAlgorithmResponse>
	{
		/// <summary>
		/// FunctionId repeats the value Func_Id returns, so the two must change together.
		/// </summary>
		public const byte FunctionId = 14;

		public SubPixelAlgorithmResponse()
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
				return "SetSubPixelAlgorithm";
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 14;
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
