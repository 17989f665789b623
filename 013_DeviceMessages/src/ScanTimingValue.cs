/*
 * Holds scan timing as a value of type id 2818: a start time and a duration, both TSyncTime, plus
 * an InterleaveMode. ToBinaryStream writes the two times through their own serializers and then
 * writes the enum through WriteEnum. Equals compares the same three fields in that order.
 */
using System;
using System.IO;

namespace DeviceMessages;

[Brimeto.Types.Data]
internal class ScanTimingValue : Brimeto.Types.Devices.DeviceValueType
{
    private Brimeto.Core.CommonTypes.TSyncTime startTime;

    private Brimeto.Core.CommonTypes.TSyncTime duration;

    private InterleaveMode interleaveLevel;

    public const ushort ScanTimingId = 2818;

    public ScanTimingValue()
    {
		startTime = new Brimeto.Core.CommonTypes.TSyncTime();
		duration = new Brimeto.Core.CommonTypes.TSyncTime();
		// Starts at default(InterleaveMode), the enum's zero value.
		interleaveLevel = default(InterleaveMode);
	}

    public ScanTimingValue(Brimeto.Core.CommonTypes.TSyncTime startTime, Brimeto.Core.CommonTypes.TSyncTime duration, InterleaveMode interleaveLevel)
    {
		this.startTime = startTime;
		this.duration = duration;
		this.interleaveLevel = interleaveLevel;
	}

    public Brimeto.Core.CommonTypes.TSyncTime StartTime
    {
        get
        {
			return startTime;
		}
        set
        {
			startTime = value;
		}
    }

    public Brimeto.Core.CommonTypes.TSyncTime Duration
    {
        get
        {
			return duration;
		}
        set
        {
			duration = value;
		}
    }

    public InterleaveMode InterleaveLevel
    {
        get
        {
			return interleaveLevel;
		}
        set
        {
			interleaveLevel = value;
		}
    }

    public override ushort Type_Id
    {
        get
        {
			return 2818;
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
		if (obj.GetType() != typeof(ScanTimingValue))
		{
			return base.Equals(obj);
		}
		ScanTimingValue other = (ScanTimingValue)obj;
		// The times are compared through object.Equals, which dispatches to TSyncTime's override
		// if it has one. A null startTime or duration on this instance throws here.
		if (!((object)startTime).Equals(other.startTime))
		{
			return false;
		}
		if (!((object)duration).Equals(other.duration))
		{
			return false;
		}
		// The enum is compared last, so a mismatch in either time returns false before reaching
		// it.
		return interleaveLevel.Equals(other.interleaveLevel);
	}

    public static bool operator ==(ScanTimingValue a, ScanTimingValue b)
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

    public static bool operator !=(ScanTimingValue a, ScanTimingValue b)
    {
		return !(a == b);
	}

    public override void ToBinaryStream(BinaryWriter writer)
    {
		try
		{
			this.startTime.ToBinaryStream(writer);
			this.duration.ToBinaryStream(writer);
			// An enum has no serializer method of its own, so it is written through the shared
			// WriteEnum helper, after the two times.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<InterleaveMode>(interleaveLevel, writer);
		}
		catch (Exception)
		{
			throw;
		}
	}
}
