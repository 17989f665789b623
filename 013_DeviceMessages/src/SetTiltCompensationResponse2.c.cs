/*
 * Describes the SetTiltCompensation response, identifier 6 on interface 14, an empty
 * acknowledgement of SetTiltCompensationRequest2; it writes no bytes and reads none.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class SetTiltCompensationResponse2 : DeviceResponse<SetTiltCompensationResponse2>
	{
		public const byte MessageId = 6;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "SetTiltCompensation";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public SetTiltCompensationResponse2()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Nothing is read, so the count argument is ignored and the status is marked
				// Complete straight away.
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
