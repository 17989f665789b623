/*
 * Pairs a ChannelGains value with a signed 32-bit saturation as a device value with type id 6932,
 * compared field by field and written gain first.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages;
[Data]
internal class SaturationGain : DeviceValueType
{
	private ChannelGains gain;
	private TS32 saturation;
	public const ushort ClassTypeId = 6932;
	public override ushort Type_Id => 6932;
	public ChannelGains Gain
	{
		get
		{
			return gain;
		}
		set
		{
			gain = value;
		}
	}
	public TS32 Saturation
	{
		get
		{
			return saturation;
		}
		set
		{
			saturation = value;
		}
	}
	/// <summary>
	/// The gain defaults to ChannelGains' gains of 1 per channel, and the saturation to the
	/// parameterless TS32 value.
	/// </summary>
	public SaturationGain()
	{
		gain = new ChannelGains();
		saturation = new TS32();
	}
	public SaturationGain(ChannelGains gain, TS32 saturation)
	{
		this.gain = gain;
		this.saturation = saturation;
	}
	public override int GetHashCode()
	{
		return 0;
	}
	public override bool Equals(object obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (obj.GetType() != typeof(SaturationGain))
		{
			return base.Equals(obj);
		}
		SaturationGain other = (SaturationGain)obj;
		// Comparing gain calls ChannelGains.Equals, so the nested red, green and blue gains all
		// take part in equality.
		return gain.Equals(other.gain) && saturation.Equals(other.saturation);
	}
	public static bool operator ==(SaturationGain a, SaturationGain b)
	{
		if ((object)a == null && (object)b == null)
		{
			return true;
		}
		if ((object)a == null)
		{
			return false;
		}
		return a.Equals(b);
	}
	public static bool operator !=(SaturationGain a, SaturationGain b)
	{
		return !(a == b);
	}
	/// <summary>
	/// The three channel gains are written first, in ChannelGains' own order, followed by the
	/// saturation, and reading this back needs the same order.
	/// </summary>
	public override void ToBinaryStream(BinaryWriter writer)
	{
		try
		{
			gain.ToBinaryStream(writer);
			saturation.ToBinaryStream(writer);
		}
		catch (Exception)
		{
			throw;
		}
	}
}
