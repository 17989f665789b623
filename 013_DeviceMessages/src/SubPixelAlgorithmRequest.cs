/*
 * Request for function 14 on interface 51 carrying one SubPixelFitAlgorithm value, written and
 * read as an enum through CalrivoSerializeRoot. Parsing sets the base Parsed status to Complete on
 * success, or to Failed and rethrows on any exception.
 */
namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	[Request]
	internal class SubPixelAlgorithmRequest : DeviceRequest<SubPixelAlgorithmRequest>
	{
		private SubPixelFitAlgorithm subPixelFitAlgorithm;

		public const byte FunctionId = 14;

		public SubPixelAlgorithmRequest()
		{
			// Starts from SubPixelFitAlgorithm.Default, which ParseBinaryStream overwrites when it
			// reads a payload.
			this.subPixelFitAlgorithm = SubPixelFitAlgorithm.Default;
		}

		public SubPixelAlgorithmRequest(SubPixelFitAlgorithm subPixelFitAlgorithm)
		{
			this.subPixelFitAlgorithm = subPixelFitAlgorithm;
		}

		public SubPixelFitAlgorithm SubPixelFitAlgorithm
		{
			get
			{
				return this.subPixelFitAlgorithm;
			}
			set
			{
				this.subPixelFitAlgorithm = value;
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
			try
			{
				// The enum is the whole payload, so serializing and parsing must use the matching
				// WriteEnum and ReadEnum pair to agree on its encoding.
				CalrivoSerializeRoot.WriteEnum<SubPixelFitAlgorithm>(this.subPixelFitAlgorithm, writer);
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
				this.subPixelFitAlgorithm = CalrivoSerializeRoot.ReadEnum<SubPixelFitAlgorithm>(reader);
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
