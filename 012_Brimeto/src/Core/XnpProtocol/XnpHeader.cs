using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using CalrivoDevicesTypes = Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// Transport packet header. It holds seven fields, compares them one by one, and serializes them
  /// in a fixed order.
  /// </summary>
  [Data]
  internal class XnpHeader : DeviceValueType
  {
    public const ushort TypeId = 5299;

    /// <summary>
    /// Every numeric field starts at zero and the type starts at Xnp, so no field is null before it
    /// is compared or written.
    /// </summary>
    public XnpHeader()
    {
      _coreVersion = new Types.TU8();
      _type = PackageType.Xnp;
      _toAddress = new Types.TU16(0);
      _fromAddress = new Types.TU16(0);
      _packageSize = new Types.TU16(0);
      _counter = new Types.TU16(0);
      _checksum = new Types.TU32(0);
    }

    /// <summary>
    /// The arguments are stored as given, with no range or null checks.
    /// </summary>
    public XnpHeader(Types.TU8 coreVersion, PackageType type, Types.TU16 toAddress, Types.TU16 fromAddress, Types.TU16 packageSize, Types.TU16 counter, Types.TU32 checksum)
    {
      _coreVersion = coreVersion;
      _type = type;
      _toAddress = toAddress;
      _fromAddress = fromAddress;
      _packageSize = packageSize;
      _counter = counter;
      _checksum = checksum;
    }

    #region Public Properties

    /// <summary>
    /// XNP version - (default value 0 for this document).
    /// </summary>
    /// <value>An XNP version.</value>
    public Types.TU8 CoreVersion
    {
      get { return _coreVersion; }
      set { _coreVersion = value; }
    }

    /// <summary>
    /// Return additional information if any.
    /// </summary>
    /// <value>A package type.</value>
    public PackageType Type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// To physical or logical device address - special value 0xFFFF is a broadcast.
    /// </summary>
    /// <value>To address.</value>
    public Types.TU16 ToAddress
    {
      get { return _toAddress; }
      set { _toAddress = value; }
    }

    /// <summary>
    /// From physical or logical device address - Special value 0xFFFF is an error.
    /// </summary>
    /// <value>from address.</value>
    public Types.TU16 FromAddress
    {
      get { return _fromAddress; }
      set { _fromAddress = value; }
    }

    /// <summary>
    /// Total number of bytes in package including package header.
    /// </summary>
    /// <value>The size of a package.</value>
    public Types.TU16 PackageSize
    {
      get { return _packageSize; }
      set { _packageSize = value; }
    }

    /// <summary>
    /// A counter used by the remote end to sort and detect double packages. It’s increased by a certain package by a least one bit for each repeating package.
    /// </summary>
    /// <value>The counter.</value>
    public Types.TU16 Counter
    {
      get { return _counter; }
      set { _counter = value; }
    }

    /// <summary>
    /// Checksum
    /// </summary>
    /// <value>The checksum.</value>
    public Types.TU32 Checksum
    {
      get { return _checksum; }
      set { _checksum = value; }
    }

    /// <summary>
    /// Gets the type identifier.
    /// </summary>
    /// <value>Identifier of the type.</value>
    public override ushort Type_Id
    {
      get
      {
        return TypeId;
      }
    }

    #endregion

    #region Implementation of object

    /// <summary>
    /// Returns a hash code for this instance.
    /// </summary>
    /// <returns>
    /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. <seealso cref="int" />.
    /// </returns>
    public override int GetHashCode()
    {
      // Every instance returns the same hash code, which stays consistent with the field-by-field
      // Equals however the fields change, but places all headers in one hash bucket.
      return 0;
    }

    /// <summary>
    /// Determines whether the specified <see cref="object" /> is equal to this instance.
    /// </summary>
    /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
    /// <returns>
    ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>. <seealso cref="object" />.
    /// </returns>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      // Only an exact XnpHeader takes the field comparison; a derived type falls through to
      // base.Equals instead.
      if (obj.GetType() == typeof(XnpHeader))
      {
        XnpHeader p = (XnpHeader)obj;
        if (!_coreVersion.Equals(p._coreVersion)) return false;
        if (!_type.Equals(p._type)) return false;
        if (!_toAddress.Equals(p._toAddress)) return false;
        if (!_fromAddress.Equals(p._fromAddress)) return false;
        if (!_packageSize.Equals(p._packageSize)) return false;
        if (!_counter.Equals(p._counter)) return false;
        if (!_checksum.Equals(p._checksum)) return false;
        return true;
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// Implements the operator ==.
    /// </summary>
    /// <param name="a">a.</param>
    /// <param name="b">The b.</param>
    /// <returns>
    /// If left parameter equels right parameter then true otherwise false. <seealso cref="bool" />.
    /// </returns>
    public static bool operator ==(XnpHeader a, XnpHeader b)
    {
      // The casts to object avoid calling this operator recursively. Two nulls are equal; a null
      // left operand with a non-null right one is unequal.
      if ((object)a == null && (object)b == null) { return true; }

      if ((object)a != null)
      {
        // Equality is delegated to Equals, so == and Equals always agree.
        return a.Equals(b);
      }

      return false;
    }

    /// <summary>
    /// Implements the operator !=.
    /// </summary>
    /// <param name="a">a.</param>
    /// <param name="b">The b.</param>
    /// <returns>
    /// If left parameter not equels right parameter then true otherwise false. <seealso cref="bool" />.
    /// </returns>
    public static bool operator !=(XnpHeader a, XnpHeader b)
    {
      return !(a == b);
    }

    #endregion

    #region Overrides of DeviceValueType

    /// <summary>
    /// Writes this instance to a binary stream.
    /// </summary>
    /// <param name="writer">The writer.</param>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // Fields are written in declaration order: version, package type, to address, from
        // address, size, counter, checksum. ParseBinaryStream reads them back in exactly this
        // order, so any reordering or insertion here must be mirrored there or every later field
        // is read from the wrong bytes.
        _coreVersion.ToBinaryStream(writer);
        CalrivoDevicesTypes.CalrivoSerializeRoot.WriteEnum<PackageType>(_type, writer);
        _toAddress.ToBinaryStream(writer);
        _fromAddress.ToBinaryStream(writer);
        _packageSize.ToBinaryStream(writer);
        _counter.ToBinaryStream(writer);
        _checksum.ToBinaryStream(writer);
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Parses the binary stream.
    /// </summary>
    /// <param name="reader">The reader.</param>
    /// <param name="count">Number of bytes put on the stream</param>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Read order must match the write order in ToBinaryStream field for field. The count
        // argument is not consulted, so the number of bytes consumed is fixed by the field types
        // alone.
        Globals.UnPack(reader, out _coreVersion);
        _type = (PackageType)CalrivoDevicesTypes.CalrivoSerializeRoot.ReadEnum<PackageType>(reader);
        Globals.UnPack(reader, out _toAddress);
        Globals.UnPack(reader, out _fromAddress);
        Globals.UnPack(reader, out _packageSize);
        Globals.UnPack(reader, out _counter);
        Globals.UnPack(reader, out _checksum);
        // Complete is set only after every field has been read; a failure part way leaves earlier
        // fields overwritten with new values while later ones keep their old values.
        Parsed = Types.ParsedStatus.Complete;
      }
      catch
      {
        // Failed is recorded before rethrowing, so callers that catch the exception can still see
        // that this header holds a partial parse.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }

    #endregion

    #region private declaration

    private Types.TU8 _coreVersion;
    private PackageType _type;
    private Types.TU16 _toAddress;
    private Types.TU16 _fromAddress;
    private Types.TU16 _packageSize;
    private Types.TU16 _counter;
    private Types.TU32 _checksum;

    #endregion

  }
}
