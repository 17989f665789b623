using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Turns the instrument to a vertical angle, within the given accuracy. Id 25 follows
	/// TurnToHa (24) as on the older instrument interface 48, where TurnToVa is 25.
	/// </summary>
	[RequestAttribute]
	internal class TurnToVaRequest2 : DeviceRequest<TurnToVaRequest2>
	{
		public TurnToVaRequest2()
		{
			// Both values start as new TD64 instances so a default-built request can be
			// serialized.
			this.vAngle = new TD64();
			this.accuracy = new TD64();
		}

		public TurnToVaRequest2(TD64 vAngle, TD64 accuracy)
		{
			this.vAngle = vAngle;
			this.accuracy = accuracy;
		}

		public TD64 VAngle
		{
			get
			{
				return this.vAngle;
			}
			set
			{
				this.vAngle = value;
			}
		}

		public TD64 Accuracy
		{
			get
			{
				return this.accuracy;
			}
			set
			{
				this.accuracy = value;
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
				return 25;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "TurnToVa";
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
		/// The vertical angle goes first, then the accuracy, as two TD64 values.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.vAngle).ToBinaryStream(writer);
				((DeviceValueType)this.accuracy).ToBinaryStream(writer);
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
				Globals.UnPack<TD64>(reader, out this.vAngle);
				Globals.UnPack<TD64>(reader, out this.accuracy);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte TurnToVaRequestCode = 25;

		private TD64 vAngle;

		private TD64 accuracy;
	}
}
