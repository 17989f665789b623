/*
 * Describes the StartTracking request, identifier 3 on interface 14, whose body is an OutputRate
 * enum followed by a TrackingMode2 enum. Both directions use WriteEnum and ReadEnum in that same
 * order; swapping either pair would read the rate as the mode.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class StartTrackingRequest2 : DeviceRequest<StartTrackingRequest2>
	{
		private OutputRate _outputRate;

		private TrackingMode2 _mode;

		public const byte MessageId = 3;

		public OutputRate OutputRate
		{ 
			get
			{
				return _outputRate;
			} 
			set
			{
				_outputRate = value;
			} 
		}

		public TrackingMode2 Mode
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

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "StartTracking";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public StartTrackingRequest2()
		{
			// Defaults are tracking20Hz and Normal when no arguments are given.
			_outputRate = OutputRate.tracking20Hz;
			_mode = TrackingMode2.Normal;
		}

		public StartTrackingRequest2(OutputRate outputRate, TrackingMode2 mode)
		{
			_outputRate = outputRate;
			_mode = mode;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<OutputRate>(_outputRate, writer);
				CalrivoSerializeRoot.WriteEnum<TrackingMode2>(_mode, writer);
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
				_outputRate = (OutputRate)CalrivoSerializeRoot.ReadEnum<OutputRate>(reader);
				// The mode is read second because ToBinaryStream writes it second.
				_mode = (TrackingMode2)CalrivoSerializeRoot.ReadEnum<TrackingMode2>(reader);
				// Complete is set only once both enums have been read.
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
