using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Asks for the lost-target follow delay; it carries no payload and the delay comes back in
	/// GetDelayResponse. The function id is not known: 28 is the first free id of interface 14.
	/// </summary>
	[RequestAttribute]
	internal class GetDelayRequest : DeviceRequest<GetDelayRequest>
	{
		public GetDelayRequest()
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
		/// No payload, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// There is nothing to read, so parsing always ends fully parsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte GetDelayRequestCode = 28;
	}
}
