/*
 * Holds three double-valued gains for red, green and blue as a device value with type id 6931.
 * They are compared channel by channel and written and read in red, green, blue order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages;
[Data]
internal class ChannelGains : DeviceValueType
{
	private TD64 red;
	private TD64 green;
	private TD64 blue;
	public const ushort ClassTypeId = 6931;
	public override ushort Type_Id => 6931;
	public TD64 Red
	{
		get
		{
			return red;
		}
		set
		{
			red = value;
		}
	}
	public TD64 Green
	{
		get
		{
			return green;
		}
		set
		{
			green = value;
		}
	}
	public TD64 Blue
	{
		get
		{
			return blue;
		}
		set
		{
			blue = value;
		}
	}
	/// <summary>
	/// Each channel defaults to 1 rather than to the parameterless TD64 value, and SaturationGain's
	/// default constructor inherits these gains.
	/// </summary>
	public ChannelGains()
	{
		red = new TD64(1);
		green = new TD64(1);
		blue = new TD64(1);
	}
	public ChannelGains(TD64 red, TD64 green, TD64 blue)
	{
		this.red = red;
		this.green = green;
		this.blue = blue;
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
		if (obj.GetType() != typeof(ChannelGains))
		{
			return base.Equals(obj);
		}
		ChannelGains other = (ChannelGains)obj;
		// All three channels must match, while an object of a different runtime type falls back to
		// base.Equals.
		return red.Equals(other.red) && green.Equals(other.green) && blue.Equals(other.blue);
	}
	public static bool operator ==(ChannelGains a, ChannelGains b)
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
	public static bool operator !=(ChannelGains a, ChannelGains b)
	{
		return !(a == b);
	}
	public override void ToBinaryStream(BinaryWriter writer)
	{
		try
		{
			red.ToBinaryStream(writer);
			green.ToBinaryStream(writer);
			blue.ToBinaryStream(writer);
		}
		catch (Exception)
		{
			throw;
		}
	}
	/// <summary>
	/// Reads red, green and blue in the order ToBinaryStream writes them, then marks Parsed
	/// Complete. On any exception it marks Parsed Failed and rethrows.
	/// </summary>
	public override void ParseBinaryStream(BinaryReader reader, int count)
	{
		try
		{
			Globals.UnPack<TD64>(reader, out red);
			Globals.UnPack<TD64>(reader, out green);
			Globals.UnPack<TD64>(reader, out blue);
			base.Parsed = ParsedStatus.Complete;
		}
		catch (Exception)
		{
			base.Parsed = ParsedStatus.Failed;
			throw;
		}
	}
}
