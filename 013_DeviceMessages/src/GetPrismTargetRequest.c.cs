/*
 * Describes the GetPrismTarget request, identifier 13 on interface 14, sent with an empty body, so
 * serializing writes nothing and parsing reads nothing.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class GetPrismTargetRequest : DeviceRequest<GetPrismTargetRequest>
	{
		public const byte MessageId = 13;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "GetPrismTarget";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public GetPrismTargetRequest()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		/// <summary>
		/// The count argument is not used, since there are no fields to bound.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Failed is recorded first, then the exception is rethrown.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
