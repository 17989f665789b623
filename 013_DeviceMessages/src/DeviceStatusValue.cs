/*
 * Holds a device status record made of four enums (power state, scan mode, laser state and
 * measurement kind) under type id 2820, and fills them from a binary stream. ParseBinaryStream
 * reads the four enums in field order and records the outcome in the inherited Parsed status.
 * Equals and the == and != operators compare instances field by field.
 */
using System;
using System.IO;
using Brimeto.Types.Devices;

namespace DeviceMessages;

[Brimeto.Types.Data]
internal class DeviceStatusValue : Brimeto.Types.Devices.DeviceValueType
{
    private Brimeto.Core.XnpInternal.DevicePowerState powerState;

    private ScanMode mode;

    private LaserState laserStatus;

    private MeasureKind measure;

    /// <summary>
    /// Matches the value Type_Id returns, so changing one means changing the other.
    /// </summary>
    public const ushort DeviceStatusId = 2820;

    public DeviceStatusValue()
    {
		// The power state starts at its enum's zero value, while the other three fields start at
		// named members.
		this.powerState = default(Brimeto.Core.XnpInternal.DevicePowerState);
		this.mode = ScanMode.Idle;
		this.laserStatus = LaserState.Off;
		this.measure = MeasureKind.None;
	}

    public DeviceStatusValue(Brimeto.Core.XnpInternal.DevicePowerState deviceState, ScanMode mode, LaserState laserStatus, MeasureKind measure)
    {
		this.powerState = deviceState;
		this.mode = mode;
		this.laserStatus = laserStatus;
		this.measure = measure;
	}

    public Brimeto.Core.XnpInternal.DevicePowerState PowerState
    {
        get
        {
			return this.powerState;
		}
        set
        {
			this.powerState = value;
		}
    }

    public ScanMode Mode
    {
        get
        {
			return this.mode;
		}
        set
        {
			this.mode = value;
		}
    }

    public LaserState LaserStatus
    {
        get
        {
			return this.laserStatus;
		}
        set
        {
			this.laserStatus = value;
		}
    }

    public MeasureKind Measure
    {
        get
        {
			return this.measure;
		}
        set
        {
			this.measure = value;
		}
    }

    public override ushort Type_Id
    {
        get
        {
			return 2820;
		}
    }

    public override int GetHashCode()
    {
		// Every instance hashes to the same value, so hash codes stay consistent with Equals even
		// though all four fields can be changed through setters.
		return 0;
	}

    public override bool Equals(object obj)
    {
		if (obj == null)
		{
			return false;
		}
		// Objects of any other type, including subclasses, go to the base class comparison instead
		// of the field checks.
		if (obj.GetType() != typeof(DeviceStatusValue))
		{
			return base.Equals(obj);
		}
		DeviceStatusValue other = (DeviceStatusValue)obj;
		if (!this.powerState.Equals(other.powerState))
		{
			return false;
		}
		if (!this.mode.Equals(other.mode))
		{
			return false;
		}
		if (!this.laserStatus.Equals(other.laserStatus))
		{
			return false;
		}
		return this.measure.Equals(other.measure);
	}

    public static bool operator ==(DeviceStatusValue a, DeviceStatusValue b)
    {
		// The casts to object make these reference null checks, so they do not call this operator
		// again. Two nulls are equal and a null left operand against a non-null one is not. A null
		// right operand reaches Equals, which returns false.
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

    public static bool operator !=(DeviceStatusValue a, DeviceStatusValue b)
    {
		return !(a == b);
	}

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
		try
		{
			// Fields are read in the order powerState, mode, laserStatus, measure, and the stream
			// must carry them in that order.
			this.powerState = (Brimeto.Core.XnpInternal.DevicePowerState)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpInternal.DevicePowerState>(reader);
			this.mode = (ScanMode)CalrivoSerializeRoot.ReadEnum<ScanMode>(reader);
			this.laserStatus = (LaserState)CalrivoSerializeRoot.ReadEnum<LaserState>(reader);
			this.measure = (MeasureKind)CalrivoSerializeRoot.ReadEnum<MeasureKind>(reader);
			base.Parsed = Brimeto.Types.ParsedStatus.Complete;
		}
		catch (Exception)
		{
			// Parsed is set to Failed before the rethrow, so enums read before the failure keep
			// their new values while callers can still see that parsing did not finish.
			base.Parsed = Brimeto.Types.ParsedStatus.Failed;
			throw;
		}
	}
}
