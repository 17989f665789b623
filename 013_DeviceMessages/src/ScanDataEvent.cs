/*
 * Represents a scan data event from the server, with function id 1 on interface 11 and the name
 * "ScanData". It holds the time of the first point, an array of PointRecord entries, a TU32
 * fragment value and a last flag. ParseBinaryStream unpacks these four in field order and sets the
 * Parsed status, and on failure it marks the status and rethrows.
 */
using System;
using System.IO;

namespace DeviceMessages;

[Brimeto.Types.DeviceEvent]
internal class ScanDataEvent : Brimeto.Types.Devices.DeviceEventFromServer<ScanDataEvent>
{
    private Brimeto.Core.CommonTypes.TSyncTime firstPointTime;

    private Brimeto.Types.TArray<PointRecord> scanPoints;

    private Brimeto.Types.TU32 fragment;

    private Brimeto.Types.TBool last;

    public const byte ScanDataId = 1;

    /// <summary>
    /// Each field starts as a new instance, so the properties return non-null objects until a parse
    /// replaces them.
    /// </summary>
    public ScanDataEvent()
    {
		firstPointTime = new Brimeto.Core.CommonTypes.TSyncTime();
		scanPoints = new Brimeto.Types.TArray<PointRecord>();
		fragment = new Brimeto.Types.TU32();
		last = new Brimeto.Types.TBool();
	}

    public ScanDataEvent(Brimeto.Core.CommonTypes.TSyncTime firstPointTime, Brimeto.Types.TArray<PointRecord> scanPoints, Brimeto.Types.TU32 fragment, Brimeto.Types.TBool last)
    {
		this.firstPointTime = firstPointTime;
		this.scanPoints = scanPoints;
		this.fragment = fragment;
		this.last = last;
	}

    public Brimeto.Core.CommonTypes.TSyncTime FirstPointTime
    {
        get
        {
			return firstPointTime;
		}
        set
        {
			firstPointTime = value;
		}
    }

    /// <summary>
    /// Exposes the points as a plain PointRecord array, converting to and from the stored TArray
    /// with explicit casts on each get and set.
    /// </summary>
    public PointRecord[] ScanPoints
    {
        get
        {
			return (PointRecord[])scanPoints;
		}
        set
        {
			scanPoints = (Brimeto.Types.TArray<PointRecord>)value;
		}
    }

    public Brimeto.Types.TU32 Fragment
    {
        get
        {
			return fragment;
		}
        set
        {
			fragment = value;
		}
    }

    public Brimeto.Types.TBool Last
    {
        get
        {
			return last;
		}
        set
        {
			last = value;
		}
    }

    public override byte Func_Id
    {
        get
        {
			return 1;
		}
    }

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
			return "ScanData";
		}
    }

    public override byte Func_InterfaceId
    {
        get
        {
			return 11;
		}
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
		try
		{
			Brimeto.Types.Globals.UnPack<Brimeto.Core.CommonTypes.TSyncTime>(reader, out firstPointTime);
			// The point array is unpacked between the timestamp and the fragment, so however much
			// of the stream it consumes decides where the fragment and last flag are read from.
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<PointRecord>>(reader, out scanPoints);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out fragment);
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out last);
			base.Parsed = Brimeto.Types.ParsedStatus.Complete;
		}
		catch (Exception)
		{
			base.Parsed = Brimeto.Types.ParsedStatus.Failed;
			throw;
		}
	}
}
