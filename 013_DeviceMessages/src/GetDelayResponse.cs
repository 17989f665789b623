using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Reply to GetDelay, holding the lost-target follow delay in milliseconds.
	/// </summary>
	[ResponseAttribute]
	internal class GetDelayResponse : DeviceResponse<GetDelayResponse>
	{
		public GetDelayResponse()
		{
			// The delay starts as a new TU32 so a default-built reply can be serialized.
			this.delay = new TU32();
		}

		public GetDelayResponse(TU32 delay)
		{
			this.delay = delay;
		}

		public TU32 Delay
		{
			get
			{
				return this.delay;
			}
			set
			{
				this.delay = value;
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
				return 28;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "GetDelay";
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
				return 0;
			}
		}

		/// <summary>
		/// The body is only the TU32 delay.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.delay).ToBinaryStream(writer);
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
				Globals.UnPack<TU32>(reader, out this.delay);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte GetDelayResponseCode = 28;

		private TU32 delay;
	}
}
