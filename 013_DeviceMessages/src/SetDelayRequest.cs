using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Sets the lost-target follow delay in milliseconds. The function id is not known: 29 is the
	/// first free id of interface 14.
	/// </summary>
	[RequestAttribute]
	internal class SetDelayRequest : DeviceRequest<SetDelayRequest>
	{
		public SetDelayRequest()
		{
			// The delay starts as a new TU32 so a default-built request can be serialized.
			this.delay = new TU32();
		}

		public SetDelayRequest(TU32 delay)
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
				return 29;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "SetDelay";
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

		public const byte SetDelayRequestCode = 29;

		private TU32 delay;
	}
}
