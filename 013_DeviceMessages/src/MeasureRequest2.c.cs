/*
 * Describes the Measure request, identifier 1 on interface 14, whose body is a MeasureMode enum
 * followed by a DistanceMeasure standard deviation. ToBinaryStream writes the two fields in that
 * order and ParseBinaryStream reads them back in the same order, so any added field must go at the
 * same position in both.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class MeasureRequest2 : DeviceRequest<MeasureRequest2>
	{
		private MeasureMode _mode;

		private DistanceMeasure _stdDev;

		public const byte MessageId = 1;

		public MeasureMode Mode
		{ 
			get
			{
				return _mode;
			} 
			set
			{
				_mode = value;
			} 
		}

		public DistanceMeasure StdDev
		{ 
			get
			{
				return _stdDev;
			} 
			set
			{
				_stdDev = value;
			} 
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "Measure";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public MeasureRequest2()
		{
			_mode = MeasureMode.tacDoublePrecisionDistance;
			// The default constructor gives _stdDev an instance so ToBinaryStream has an object to
			// call on.
			_stdDev = new DistanceMeasure();
		}

		public MeasureRequest2(MeasureMode mode, DistanceMeasure stdDev)
		{
			_mode = mode;
			_stdDev = stdDev;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<MeasureMode>(_mode, writer);
				_stdDev.ToBinaryStream(writer);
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
				_mode = (MeasureMode)CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader);
				Globals.UnPack(reader, out _stdDev);
				// Parsed is marked Complete only once both fields have been read.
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
