/*
 * Requests instrument limits with function 19 on interface 14 and carries no payload.
 * ToBinaryStream writes nothing, and ParseBinaryStream only marks the message Complete.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Obsolete makes the compiler warn at each use of this type, as it does for
	/// GetInstrumentLimitsResponse.
	/// </summary>
	[Obsolete]
	[RequestAttribute]
	internal class GetInstrumentLimitsRequest : DeviceRequest<GetInstrumentLimitsRequest>
	{
		public GetInstrumentLimitsRequest()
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
				return 19;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "GetInstrumentLimits";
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
		/// Writes no bytes, which matches a ParseBinaryStream that reads none.
		/// </summary>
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
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte GetInstrumentLimitsRequestCode = 19;
	}
}
