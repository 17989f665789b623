/*
 * Describes the Stop response, identifier 2 on interface 14, an empty reply to StopRequest2 that
 * is likewise marked Obsolete, so any use draws a compiler warning.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Obsolete]
	[Response]
	internal class StopResponse2 : DeviceResponse<StopResponse2>
	{
		public const byte MessageId = 2;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "Stop";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public StopResponse2()
		{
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
				// Failed is recorded before the exception is rethrown.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
