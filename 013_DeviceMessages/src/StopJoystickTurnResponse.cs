using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Empty reply to StopJoystickTurn. Its arrival is the only acknowledgement.
	/// </summary>
	[ResponseAttribute]
	internal class StopJoystickTurnResponse : DeviceResponse<StopJoystickTurnResponse>
	{
		public StopJoystickTurnResponse()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 27;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "StopJoystickTurn";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 14;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// No payload, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// There is nothing to read, so parsing always ends fully parsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte StopJoystickTurnResponseCode = 27;
	}
}
