/*
 * Describes the TurnTo response, identifier 8 on interface 14, acknowledging TurnToRequest2 with
 * an empty body, so nothing is written or read.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class TurnToResponse2 : DeviceResponse<TurnToResponse2>
	{
		public const byte MessageId = 8;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "TurnTo";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public TurnToResponse2()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No fields exist, so count is ignored and parsing is marked Complete.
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
