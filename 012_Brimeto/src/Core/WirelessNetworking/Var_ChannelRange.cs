using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
	/// <summary>
	/// Channel range for the wireless network.
	/// </summary>
	[Variable]
	class Var_ChannelRange : VariableType
	{

		/// <summary>
		/// Variable Id
		/// </summary>
		public new const ushort VariableId = 64770;
		
		/// <summary>
		/// Radio frequency for channel
		/// </summary>
		RadioFrequency channel;

		/// <summary>
		/// Channel numbers for both
		/// </summary>
		TArray<TU16> channels;

		/// <summary>
		/// Channel number for server platforms
		/// </summary>
		TU16 serverChannel;


		/// <summary>
		/// Empty constructor
		/// </summary>
		public Var_ChannelRange()
		{
			// A new instance starts with no usable band; callers must set Frequency before the
			// value means anything.
			this.channel = RadioFrequency.Invalid;
			this.channels = new TArray<TU16>();
			this.serverChannel = new TU16();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="frequency"></param>
		/// <param name="channels"></param>
		/// <param name="serverChannel"></param>
		public Var_ChannelRange(RadioFrequency frequency, TArray<TU16> channels, TU16 serverChannel)
		{
			this.channel = frequency;
			this.channels = channels;
			this.serverChannel = serverChannel;
		}

		#region Properties

		/// <summary>
		/// Frequency Band, if applicable
		/// </summary>
		public RadioFrequency Frequency
		{
			get { return channel; }
			set { channel = value; }
		}

		/// <summary>
		/// Channels over which to scan
		/// </summary>
		public TU16[] Channels
		{
			// The getter and setter convert between TArray<TU16> and a plain TU16 array through
			// that type's conversions.
			get { return channels; }
			set { channels = value; }
		}

		/// <summary>
		/// Server's channel
		/// </summary>
		public TU16 ServerChannel
		{
			get { return serverChannel; }
			set { serverChannel = value; }
		}

		/// <summary>
		/// Variable Id property
		/// </summary>
		public override ushort Variable_Id
		{
			get { return Var_ChannelRange.VariableId; }
		}

		/// <summary>
		/// Variable's Category. Overridden to ensure correct value
		/// </summary>
		public override ushort Category
		{
			get { return NetworkConfiguration.VariableCategory; }
		}

		/// <summary>
		/// Security Interface Function ID
		/// </summary>
		public override byte Func_InterfaceId
		{
			get { return NetworkConfiguration.FuncInterfaceId; }
		}

		#endregion

		#region Overrides

		/// <summary>
		/// GetHashCode Method
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Every instance hashes to the same bucket, so Equals decides all matches in
			// hash-based collections.
			return 0;
		}

		/// <summary>
		/// Equals Method
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(System.Object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// An exact type check keeps subclasses from comparing equal to this class; any other
			// type falls through to the base comparison.
			if (obj.GetType() == typeof(Var_ChannelRange))
			{
				Var_ChannelRange next = (Var_ChannelRange)obj;

				if (!this.channel.Equals(next.channel))
				{
					return false;
				}

				// Channel lists are compared through TArray's own Equals, so element order and
				// count follow that type's rules.
				if (!this.channels.Equals(next.channels))
				{
					return false;
				}

				if (!this.serverChannel.Equals(next.serverChannel))
				{
					return false;
				}

				return true;
			}

			return base.Equals(obj);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Equality Operator, overridden for stock Object instances
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Var_ChannelRange a, Var_ChannelRange b)
		{
			// Checking for null by reference first avoids recursing into this operator and lets
			// two nulls compare equal.
			if (object.ReferenceEquals(a, null))
			{
				return object.ReferenceEquals(b, null);
			}

			return a.Equals(b);
		}


		/// <summary>
		/// Inequality Operator, overridden for stock Object instances
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Var_ChannelRange a, Var_ChannelRange b)
		{
			return !(a == b);
		}

		#endregion

	}
}
