/*
 * Carries the TurnToHa call, function 24 on interface 14, with two TD64 values, HAngle and
 * Accuracy. ToBinaryStream writes HAngle then Accuracy, and ParseBinaryStream reads them in that
 * order. TurnToHaResponse2 carries the reply, which has no payload.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[RequestAttribute]
	internal class TurnToHaRequest2 : DeviceRequest<TurnToHaRequest2>
	{
		public TurnToHaRequest2()
		{
			// Both values start as new TD64 instances, so serializing an unfilled request does not
			// meet a null field.
			this.hAngle = new TD64();
			this.accuracy = new TD64();
		}

		public TurnToHaRequest2(TD64 hAngle, TD64 accuracy)
		{
			this.hAngle = hAngle;
			this.accuracy = accuracy;
		}

		public TD64 HAngle
		{
			get
			{
				return this.hAngle;
			}
			set
			{
				this.hAngle = value;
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
				return 24;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "TurnToHa";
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
		/// HAngle precedes Accuracy. Both are TD64, so swapping the order here would not fail but
		/// would exchange the two values for the reader.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.hAngle).ToBinaryStream(writer);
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
				Globals.UnPack<TD64>(reader, out this.hAngle);
				Globals.UnPack<TD64>(reader, out this.accuracy);
				// If the Accuracy read throws, hAngle already holds its parsed value and Parsed
				// ends as NotParsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		/// <summary>
		/// Equals the value Func_Id returns, 24.
		/// </summary>
		public const byte TurnToHaRequestCode = 24;

		private TD64 hAngle;

		private TD64 accuracy;
	}
}
