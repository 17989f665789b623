/*
 * RegisterEntry pairs two TStringA values, a register and its data, as a device value type with id
 * 6915. Equality compares both fields, and the binary form writes and reads register before data.
 * Parsing marks Parsed as Complete, or as Failed on any exception before rethrowing it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [Data]
  internal class RegisterEntry : DeviceValueType
  {
    public const ushort RegisterTypeId = 6915;
    private TStringA register;
    private TStringA data;

    /// <summary>
    /// A default entry holds two constructed TStringA values rather than null. Equals and
    /// ToBinaryStream can therefore call into both fields on a default-built entry.
    /// </summary>
    public RegisterEntry()
    {
      this.register = new TStringA();
      this.data = new TStringA();
    }

    public RegisterEntry(TStringA reg, TStringA data)
    {
      this.register = reg;
      this.data = data;
    }

    public TStringA Register
    {
      get
      {
        return this.register;
      }
      set
      {
        this.register = value;
      }
    }

    public TStringA Data
    {
      get
      {
        return this.data;
      }
      set
      {
        this.data = value;
      }
    }

    public override ushort Type_Id
    {
      get
      {
        return RegisterEntry.RegisterTypeId;
      }
    }

    /// <summary>
    /// Every entry hashes to the same value, which stays consistent with the field-wise Equals.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    /// <summary>
    /// Register and data must both match, and only an exact RegisterEntry runtime type is compared
    /// this way.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (obj.GetType() != typeof (RegisterEntry))
        return base.Equals(obj);
      RegisterEntry registerEntry = (RegisterEntry) obj;
      if (!this.register.Equals((object) registerEntry.register) || !this.data.Equals((object) registerEntry.data))
        return false;
      return true;
    }

    /// <summary>
    /// Null equals null, and null never equals a non-null entry. Otherwise the left operand's
    /// Equals decides.
    /// </summary>
    public static bool operator ==(RegisterEntry a, RegisterEntry b)
    {
      RegisterEntry registerEntry = a;
      if ((object) registerEntry == null && (object) b != null)
        return false;
      if ((object) a != null)
        return a.Equals((object) b);
      return true;
    }

    public static bool operator !=(RegisterEntry a, RegisterEntry b)
    {
      return !(a == b);
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.register.ToBinaryStream(writer);
        this.data.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Register is read before data, mirroring ToBinaryStream. A reordering on either side would
    /// swap the two strings.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack<TStringA>(reader, out this.register);
        Globals.UnPack<TStringA>(reader, out this.data);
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
