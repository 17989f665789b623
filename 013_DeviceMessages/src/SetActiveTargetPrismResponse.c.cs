/*
 * Describes the SetActiveTargetPrism response, identifier 12 on interface 14, an empty
 * acknowledgement of SetActiveTargetPrismRequest that writes and reads no bytes.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class SetActiveTargetPrismResponse : DeviceResponse<SetActiveTargetPrismResponse>
	{
		public const byte MessageId = 12;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "SetActiveTargetPrism";

		public override byte Func_InterfaceId => 14;

		/// <summary>
		/// Matches the timeout of 5 on SetActiveTargetPrismRequest.
		/// </summary>
		public override TU16 DefaultTimeOut => (TU16)5;

		public SetActiveTargetPrismResponse()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No fields to read, so count goes unused and parsing is marked Complete.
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
