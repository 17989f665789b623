/*
 * Describes the ChangeFace response, identifier 9 on interface 14, answering ChangeFaceRequest2
 * with an empty body: it writes no bytes and reads none.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class ChangeFaceResponse2 : DeviceResponse<ChangeFaceResponse2>
	{
		public const byte MessageId = 9;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "ChangeFace";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public ChangeFaceResponse2()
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
				// The catch records Failed before rethrowing, so the caller gets both the
				// exception and a failed status.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
