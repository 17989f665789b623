/*
 * Holds an address and a data word as a value of type id 2819 and serializes them, address first,
 * through each field's own ToBinaryStream. Equals compares both fields, and every instance shares
 * one hash code.
 */
using System;
using System.IO;

namespace DeviceMessages;

[Brimeto.Types.Data]
internal class RegisterWriteValue : Brimeto.Types.Devices.DeviceValueType
{
    private Brimeto.Types.TU32 address;

    private Brimeto.Types.TU32 data;

    public const ushort RegisterWriteId = 2819;

    public RegisterWriteValue()
    {
		address = new Brimeto.Types.TU32();
		data = new Brimeto.Types.TU32();
	}

    public RegisterWriteValue(Brimeto.Types.TU32 address, Brimeto.Types.TU32 data)
    {
		this.address = address;
		this.data = data;
	}

    public Brimeto.Types.TU32 Address
    {
        get
        {
			return address;
		}
        set
        {
			address = value;
		}
    }

    public Brimeto.Types.TU32 Data
    {
        get
        {
			return data;
		}
        set
        {
			data = value;
		}
    }

    public override ushort Type_Id
    {
        get
        {
			return 2819;
		}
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
		if (obj.GetType() != typeof(RegisterWriteValue))
		{
			return base.Equals(obj);
		}
		RegisterWriteValue other = (RegisterWriteValue)obj;
		// Casting to object calls the field's virtual Equals. The field must be non-null here, or
		// this line throws a NullReferenceException, and the constructor or the setters can leave
		// a null behind.
		if (!((object)address).Equals(other.address))
		{
			return false;
		}
		return ((object)data).Equals(other.data);
	}

    public static bool operator ==(RegisterWriteValue a, RegisterWriteValue b)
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

    public static bool operator !=(RegisterWriteValue a, RegisterWriteValue b)
    {
		return !(a == b);
	}

    public override void ToBinaryStream(BinaryWriter writer)
    {
		try
		{
			// Address comes before data in the written bytes, so a reader must take them in that
			// order.
			this.address.ToBinaryStream(writer);
			this.data.ToBinaryStream(writer);
		}
		catch (Exception)
		{
			throw;
		}
	}
}
