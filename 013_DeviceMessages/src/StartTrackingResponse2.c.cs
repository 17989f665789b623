/*
 * Describes the StartTracking response, identifier 3 on interface 14, acknowledging
 * StartTrackingRequest2 with an empty body.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class StartTrackingResponse2 : DeviceResponse<StartTrackingResponse2>
	{
		public const byte MessageId = 3;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "StartTracking";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public StartTrackingResponse2()
		{
		}

		/// <summary>
		/// Writes nothing, since the response has no fields.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With no fields, parsing ignores count and marks the status Complete at once.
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
