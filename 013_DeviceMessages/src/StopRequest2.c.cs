/*
 * Describes the Stop request, identifier 2 on interface 14, with an empty body; the class is
 * marked Obsolete, so the compiler warns wherever it is used.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Obsolete]
	[Request]
	internal class StopRequest2 : DeviceRequest<StopRequest2>
	{
		public const byte MessageId = 2;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "Stop";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public StopRequest2()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No fields to read, so count is ignored and parsing is marked Complete.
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
