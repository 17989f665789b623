/*
 * Asks for the active target with function 23 on interface 14. The request has no payload:
 * ToBinaryStream writes nothing, ParseBinaryStream reads nothing and only marks the message
 * Complete, and GetActiveTargetResponse carries the answer.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[RequestAttribute]
	internal class GetActiveTargetRequest : DeviceRequest<GetActiveTargetRequest>
	{
		public GetActiveTargetRequest()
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
				return 23;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "GetActivetarget";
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
		/// Writes no bytes, matching ParseBinaryStream, which reads none.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With no fields to read, parsing consists only of marking the request Complete.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte GetActiveTargetRequestCode = 23;
	}
}
