/*
 * Request for function 1 on interface 33 that carries a single TU16 period value. ToBinaryStream
 * writes only the period, and ParseBinaryStream reads it back, setting the base Parsed status to
 * Complete on success or to Failed before rethrowing.
 */
namespace DeviceMessages
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	[Request]
	internal class RuntimeDataEventRateRequest : DeviceRequest<RuntimeDataEventRateRequest>
	{
		private TU16 period;

		public const byte FunctionId = 1;

		public RuntimeDataEventRateRequest()
		{
			this.period = new TU16();
		}

		public RuntimeDataEventRateRequest(TU16 period)
		{
			this.period = period;
		}

		public TU16 Period
		{
			get
			{
				return this.period;
			}
			set
			{
				this.period = value;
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
			try
			{
				// The catch only rethrows, so any write failure reaches the caller unchanged.
				this.period.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out this.period);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failed is recorded before the exception propagates, so a caller that catches it
				// can still inspect Parsed.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
