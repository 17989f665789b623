/*
 * Returns the active target for function 23 on interface 14 as one TargetKind enum, the whole
 * payload. ToBinaryStream writes it with CalrivoSerializeRoot.WriteEnum and ParseBinaryStream
 * reads it with ReadEnum. Both sides must use the same enum type for the bytes to line up.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[ResponseAttribute]
	internal class GetActiveTargetResponse : DeviceResponse<GetActiveTargetResponse>
	{
		public GetActiveTargetResponse()
		{
			// Defaults to TargetKind.DirectReflex, the zero value, until a value is parsed or set.
			this.activeTarget = TargetKind.DirectReflex;
		}

		public GetActiveTargetResponse(TargetKind activeTarget)
		{
			this.activeTarget = activeTarget;
		}

		public TargetKind ActiveTarget
		{
			get
			{
				return this.activeTarget;
			}
			set
			{
				this.activeTarget = value;
			}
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

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Uses the same enum type, TargetKind, that ParseBinaryStream reads back.
				CalrivoSerializeRoot.WriteEnum<TargetKind>(this.activeTarget, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The result of ReadEnum passes through object before the cast to TargetKind. If
				// it is not a boxed TargetKind or its underlying integral type, the unbox throws
				// InvalidCastException, which reaches the catch.
				this.activeTarget = (TargetKind)((object)CalrivoSerializeRoot.ReadEnum<TargetKind>(reader));
				// If ReadEnum throws, activeTarget keeps its previous value and Parsed ends as
				// NotParsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte GetActiveTargetResponseCode = 23;

		private TargetKind activeTarget;
	}
}
