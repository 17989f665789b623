/*
 * RgbColor holds three TD32 channel values as a device value type with id 12296. Its binary form
 * writes and reads red, green, then blue in that fixed order. ToBinaryStream and ParseBinaryStream
 * must keep the same field order because the stream carries no field tags. Parsing records success
 * or failure in Parsed.
 */
using System;
using Brimeto.Sally.CameraS;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;

namespace DeviceMessages
{
  [Data]
  internal class RgbColor : DeviceValueType
  {
    public const ushort RgbTypeId = 12296;
    private TD32 red;
    private TD32 green;
    private TD32 blue;

    /// <summary>
    /// A default color starts with every channel at 0.0.
    /// </summary>
    public RgbColor()
    {
      this.red = new TD32(0.0f);
      this.green = new TD32(0.0f);
      this.blue = new TD32(0.0f);
    }

    public RgbColor(TD32 red, TD32 green, TD32 blue)
    {
      this.red = red;
      this.green = green;
      this.blue = blue;
    }

    public TD32 Red
    {
      get
      {
        return this.red;
      }
      set
      {
        this.red = value;
      }
    }

    public TD32 Green
    {
      get
      {
        return this.green;
      }
      set
      {
        this.green = value;
      }
    }

    public TD32 Blue
    {
      get
      {
        return this.blue;
      }
      set
      {
        this.blue = value;
      }
    }

    public override ushort Type_Id
    {
      get
      {
        return RgbColor.RgbTypeId;
      }
    }

    /// <summary>
    /// Every instance returns the same hash, so equal colors always share a hash. Hashed
    /// collections then rely on Equals for each lookup.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    /// <summary>
    /// Channels are compared one by one only when the other object's runtime type is exactly
    /// RgbColor. Any other type, including a subclass, goes to the base comparison.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (obj.GetType() != typeof (RgbColor))
        return base.Equals(obj);
      RgbColor rgbColor = (RgbColor) obj;
      if (!this.red.Equals((object) rgbColor.red) || !this.green.Equals((object) rgbColor.green) || !this.blue.Equals((object) rgbColor.blue))
        return false;
      return true;
    }

    /// <summary>
    /// Two null references compare equal, and null against a non-null compares unequal. Otherwise
    /// the left operand's Equals decides, and it returns false for a null right side.
    /// </summary>
    public static bool operator ==(RgbColor a, RgbColor b)
    {
      RgbColor rgbColor = a;
      if ((object) rgbColor == null && (object) b != null)
        return false;
      if ((object) a != null)
        return a.Equals((object) b);
      return true;
    }

    public static bool operator !=(RgbColor a, RgbColor b)
    {
      return !(a == b);
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.red.ToBinaryStream(writer);
        this.green.ToBinaryStream(writer);
        this.blue.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Channels are read in the order ToBinaryStream wrote them. On any exception Parsed is set to
    /// Failed before the rethrow, so a caller that catches it can still check the status.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack<TD32>(reader, out this.red);
        Globals.UnPack<TD32>(reader, out this.green);
        Globals.UnPack<TD32>(reader, out this.blue);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
