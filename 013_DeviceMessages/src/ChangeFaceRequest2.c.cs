/*
 * Describes the ChangeFace request, identifier 9 on interface 14, which carries no payload;
 * ChangeFaceResponse2 uses the same identifier, name and interface, so the pair can be matched.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class ChangeFaceRequest2 : DeviceRequest<ChangeFaceRequest2>
	{
		public const byte MessageId = 9;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "ChangeFace";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public ChangeFaceRequest2()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Nothing is read, so parsing is marked Complete whatever count holds.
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
