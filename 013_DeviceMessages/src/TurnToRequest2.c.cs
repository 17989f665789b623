/*
 * Describes the TurnTo request, identifier 8 on interface 14, whose body is three TD64 values:
 * accuracy, horizontal angle and vertical angle. ToBinaryStream writes each value through its own
 * ToBinaryStream and ParseBinaryStream reads them back with Globals.UnPack in the same order.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class TurnToRequest2 : DeviceRequest<TurnToRequest2>
	{
		private TD64 _accuracy;

		private TD64 _hAngle;

		private TD64 _vAngle;

		public const byte MessageId = 8;

		public TD64 Accuracy
		{ 
			get
			{
				return _accuracy;
			} 
			set
			{
				_accuracy = value;
			} 
		}

		public TD64 HorizontalAngle
		{ 
			get
			{
				return _hAngle;
			} 
			set
			{
				_hAngle = value;
			} 
		}

		public TD64 VerticalAngle
		{ 
			get
			{
				return _vAngle;
			} 
			set
			{
				_vAngle = value;
			} 
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "TurnTo";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public TurnToRequest2()
		{
			// The default constructor creates each value so serialization has objects to write.
			_accuracy = new TD64();
			_hAngle = new TD64();
			_vAngle = new TD64();
		}

		public TurnToRequest2(TD64 accuracy, TD64 hAngle, TD64 vAngle)
		{
			_accuracy = accuracy;
			_hAngle = hAngle;
			_vAngle = vAngle;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_accuracy.ToBinaryStream(writer);
				_hAngle.ToBinaryStream(writer);
				_vAngle.ToBinaryStream(writer);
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
				// Accuracy comes first, before the two angles, matching the write order; reading
				// the angles first would shift every field.
				Globals.UnPack(reader, out _accuracy);
				Globals.UnPack(reader, out _hAngle);
				Globals.UnPack(reader, out _vAngle);
				// Complete is set only after all three values are read.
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
