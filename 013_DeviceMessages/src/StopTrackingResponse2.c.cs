/*
 * Describes the StopTracking response, identifier 4 on interface 14, an empty acknowledgement that
 * writes no bytes and reads none.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class StopTrackingResponse2 : DeviceResponse<StopTrackingResponse2>
	{
		public const byte MessageId = 4;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "StopTracking";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public StopTrackingResponse2()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With no fields, count goes unused and the status is set to Complete at once.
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
