/*
 * Describes the GetTiltCompensation request, identifier 7 on interface 14, an empty-bodied query
 * answered by GetTiltCompensationResponse, which shares the identifier and carries the state.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class GetTiltCompensationRequest : DeviceRequest<GetTiltCompensationRequest>
	{
		public const byte MessageId = 7;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "GetTiltCompensation";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public GetTiltCompensationRequest()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With no fields to read, count is ignored and parsing is marked Complete straight
				// away.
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
