/*
 * Describes the SetTiltCompensation request, identifier 6 on interface 14, carrying one
 * TiltCompensationState; it uses the same one-enum layout as GetTiltCompensationResponse, written
 * by WriteEnum and read by ReadEnum.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class SetTiltCompensationRequest2 : DeviceRequest<SetTiltCompensationRequest2>
	{
		private TiltCompensationState _state;

		public const byte MessageId = 6;

		public TiltCompensationState State
		{ 
			get
			{
				return _state;
			} 
			set
			{
				_state = value;
			} 
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "SetTiltCompensation";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public SetTiltCompensationRequest2()
		{
			// A request built with the default constructor asks for Off unless State is changed
			// before sending.
			_state = TiltCompensationState.Off;
		}

		public SetTiltCompensationRequest2(TiltCompensationState state)
		{
			_state = state;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<TiltCompensationState>(_state, writer);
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
				_state = (TiltCompensationState)CalrivoSerializeRoot.ReadEnum<TiltCompensationState>(reader);
				// Complete is set only after the state has been read; an exception from the read
				// leaves Failed and is rethrown.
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
