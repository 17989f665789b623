/*
 * Describes the GetTiltCompensation response, identifier 7 on interface 14, carrying one
 * TiltCompensationState value as its only payload; the constructors fill _state, ToBinaryStream
 * writes it as an enum and ParseBinaryStream reads it back in the same form.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Response]
	internal class GetTiltCompensationResponse : DeviceResponse<GetTiltCompensationResponse>
	{
		private TiltCompensationState _state;

		public const byte MessageId = 7;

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

		public override string Func_Name => "GetTiltCompensation";

		public override byte Func_InterfaceId => 14;

		public override TU16 DefaultTimeOut => (TU16)0;

		public GetTiltCompensationResponse()
		{
			// A response built with the default constructor reports Off until State is set or a
			// stream is parsed.
			_state = TiltCompensationState.Off;
		}

		public GetTiltCompensationResponse(TiltCompensationState state)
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
				// Complete is set only after the enum read returns, so any exception from the read
				// leaves the status Failed.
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
