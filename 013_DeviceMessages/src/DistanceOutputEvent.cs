/*
 * Represents a distance measurement event received from the server, with function id 10 on
 * interface 11 and the name "DistanceOutput". The default constructor gives every field a fresh
 * instance. ParseBinaryStream replaces those instances by unpacking a TSyncTime, four TU32 values
 * and a TBool from the stream in field order. It then sets the inherited Parsed status, and on
 * failure it marks the status and rethrows.
 */
using System;
using System.IO;

namespace DeviceMessages;

[Brimeto.Types.DeviceEvent]
internal class DistanceOutputEvent : Brimeto.Types.Devices.DeviceEventFromServer<DistanceOutputEvent>
{
    private Brimeto.Core.CommonTypes.TSyncTime measureTime;

    private Brimeto.Types.TU32 distance;

    private Brimeto.Types.TU32 count;

    private Brimeto.Types.TU32 gwPosition;

    private Brimeto.Types.TU32 receivedAmplitude;

    private Brimeto.Types.TBool valid;

    public const byte DistanceOutputId = 10;

    /// <summary>
    /// Each field starts as a new instance, so the properties return non-null objects before any
    /// parse.
    /// </summary>
    public DistanceOutputEvent()
    {
		measureTime = new Brimeto.Core.CommonTypes.TSyncTime();
		distance = new Brimeto.Types.TU32();
		count = new Brimeto.Types.TU32();
		gwPosition = new Brimeto.Types.TU32();
		receivedAmplitude = new Brimeto.Types.TU32();
		valid = new Brimeto.Types.TBool();
	}

    /// <summary>
    /// Assigns the arguments directly, with no null checks.
    /// </summary>
    public DistanceOutputEvent(Brimeto.Core.CommonTypes.TSyncTime measureTime, Brimeto.Types.TU32 distance, Brimeto.Types.TU32 count, Brimeto.Types.TU32 gwPosition, Brimeto.Types.TU32 receivedAmplitude, Brimeto.Types.TBool valid)
    {
		this.measureTime = measureTime;
		this.distance = distance;
		this.count = count;
		this.gwPosition = gwPosition;
		this.receivedAmplitude = receivedAmplitude;
		this.valid = valid;
	}

    public Brimeto.Core.CommonTypes.TSyncTime MeasureTime
    {
        get
        {
			return measureTime;
		}
        set
        {
			measureTime = value;
		}
    }

    public Brimeto.Types.TU32 Distance
    {
        get
        {
			return distance;
		}
        set
        {
			distance = value;
		}
    }

    public Brimeto.Types.TU32 Count
    {
        get
        {
			return count;
		}
        set
        {
			count = value;
		}
    }

    public Brimeto.Types.TU32 GwPosition
    {
        get
        {
			return gwPosition;
		}
        set
        {
			gwPosition = value;
		}
    }

    public Brimeto.Types.TU32 ReceivedAmplitude
    {
        get
        {
			return receivedAmplitude;
		}
        set
        {
			receivedAmplitude = value;
		}
    }

    public Brimeto.Types.TBool Valid
    {
        get
        {
			return valid;
		}
        set
        {
			valid = value;
		}
    }

    public override byte Func_Id
    {
        get
        {
			return 10;
		}
    }

    /// <summary>
    /// The attribute and the getter both give false, so the declared default matches what the
    /// property returns.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
        get
        {
			return false;
		}
    }

    public override string Func_Name
    {
        get
        {
			return "DistanceOutput";
		}
    }

    public override byte Func_InterfaceId
    {
        get
        {
			return 11;
		}
    }

    /// <summary>
    /// Unpacking runs strictly in field order: measureTime, distance, count, gwPosition,
    /// receivedAmplitude, valid. Reordering these calls would shift every later field in the
    /// stream.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
		try
		{
			Brimeto.Types.Globals.UnPack<Brimeto.Core.CommonTypes.TSyncTime>(reader, out measureTime);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out distance);
			// Written as this.count because the method's count parameter has the same name and
			// would otherwise be the one meant.
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out this.count);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out gwPosition);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out receivedAmplitude);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out valid);
			base.Parsed = Brimeto.Types.ParsedStatus.Complete;
		}
		catch (Exception)
		{
			// On any exception Parsed becomes Failed and the original exception is rethrown.
			// Fields unpacked before the failure keep their new values.
			base.Parsed = Brimeto.Types.ParsedStatus.Failed;
			throw;
		}
	}
}
