/*
 * Defines three supervisor variable records that travel as binary streams: an instrument display
 * record and two firmware package records, version 1 marked obsolete and version 2. The instrument
 * record overrides only ToBinaryStream, while both firmware records override only
 * ParseBinaryStream. Each class holds its fields as wrapper types behind plain get/set properties
 * and reports a fixed variable id, category 2 and interface id 255 through VariableType overrides.
 * Writing and reading walk the fields in declaration order, so that order is the wire layout.
 * Equality compares every field in turn, and the == and != operators route through Equals after
 * handling null.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;


namespace Brimeto.Core.Supervisor
{
[Variable]
internal class InstrumentDisplayData : VariableType
{
	TU32 InstrumentSerialNumberVal;
	TStringW ModelTypeNameVal;
	TU16 ModelTypeNumberVal;

	/// <summary>
	/// Holds the same value as the Variable_Id override; a const can be read without an instance,
	/// so the two must be changed together.
	/// </summary>
	public const ushort VariableId = 65285;

	/// <summary>
	/// Fills every field with a fresh wrapper so that Equals and ToBinaryStream find no null field
	/// after default construction.
	/// </summary>
	public InstrumentDisplayData()
	{
		InstrumentSerialNumberVal = new TU32();
		ModelTypeNameVal = new TStringW();
		ModelTypeNumberVal = new TU16();
	}


	/// <summary>
	/// Stores the passed wrappers as they are; a null argument makes Equals or ToBinaryStream throw
	/// a NullReferenceException once that field is reached.
	/// </summary>
	public InstrumentDisplayData ( TU32 instrumentSerialNumber, TStringW modelTypeName, TU16 modelTypeNumber)
	{
		InstrumentSerialNumberVal = instrumentSerialNumber;
		ModelTypeNameVal = modelTypeName;
		ModelTypeNumberVal = modelTypeNumber;
	}

	public TU32 InstrumentSerialNumber
	{
		get { return InstrumentSerialNumberVal; }
		set { InstrumentSerialNumberVal = value; }
	}

	public TStringW ModelTypeName
	{
		get { return ModelTypeNameVal; }
		set { ModelTypeNameVal = value; }
	}

	public TU16 ModelTypeNumber
	{
		get { return ModelTypeNumberVal; }
		set { ModelTypeNumberVal = value; }
	}


	public override ushort Variable_Id { get { return 65285; } }
	public override ushort Category { get { return 2; } }
	public override byte Func_InterfaceId { get { return 255; } }

	/// <summary>
	/// A constant hash keeps equal objects hashing equal even after the setters change their
	/// fields; every instance lands in the same hash bucket.
	/// </summary>
	public override int GetHashCode()
	{
		return 0;
	}

	public override bool Equals(object obj)
	{
        if (obj == null)
            return false;

		// The type test is exact, so a subclass instance or any other type goes to the base
		// comparison instead of the field checks.
		if (obj.GetType() != typeof(InstrumentDisplayData))
		{
			return base.Equals(obj);
		}

		InstrumentDisplayData thisobj = (InstrumentDisplayData) obj;

		// Fields are compared in declaration order and the first mismatch ends the check; each
		// wrapper's own Equals decides what counts as equal.
		if (!this.InstrumentSerialNumberVal.Equals(thisobj.InstrumentSerialNumberVal)) { return false; }
		if (!this.ModelTypeNameVal.Equals(thisobj.ModelTypeNameVal)) { return false; }
		if (!this.ModelTypeNumberVal.Equals(thisobj.ModelTypeNumberVal)) { return false; }

		return true;
	}

	/// <summary>
	/// Casting to object turns the null tests into reference comparisons, so they do not call this
	/// operator again and recurse.
	/// </summary>
	public static bool operator == (InstrumentDisplayData a, InstrumentDisplayData b)
	{
		// If both are null, return true.
		if ((((object)a) == null) && (((object)b) == null))
		{
			return true;
		}

		// If one is null, but not both, return false.
        if ((((object)a) == null) || ((object)b) == null)
        {
			return false;
		}

        return a.Equals(b);
	}

	public static bool operator != (InstrumentDisplayData a, InstrumentDisplayData b)
	{
		return !(a == b);
	}

	/// <summary>
	/// Writes serial number, model name, then model number; whatever reads this record must consume
	/// the fields in that same order.
	/// </summary>
	public override void ToBinaryStream(BinaryWriter writer) 
	{
		try 
		{
			this.InstrumentSerialNumberVal.ToBinaryStream(writer);
			ModelTypeNameVal.ToBinaryStream(writer);
			ModelTypeNumberVal.ToBinaryStream(writer);
		}
		catch (Exception) 
		{
			throw;
		}
	}	
}


/// <summary>
/// Still parses data tagged with its own variable id, although the attribute flags it as obsolete
/// next to version 2.
/// </summary>
[Obsolete]
[Variable]
internal class FirmwarePackageInfoV1 : VariableType
{
	TStringA LastVersionVal;
	TStringA CurrentVersionVal;
	TSyncTime LoadCompletedVal;
	TSyncTime LoadStartedVal;
	TStringA CommentVal;

	public const ushort VariableId = 65286;

	public FirmwarePackageInfoV1()
	{
		LastVersionVal = new TStringA();
		CurrentVersionVal = new TStringA();
		LoadCompletedVal = new TSyncTime();
		LoadStartedVal = new TSyncTime();
		CommentVal = new TStringA();
	}


	public FirmwarePackageInfoV1 ( TStringA lastVersion, TStringA currentVersion, TSyncTime loadCompleted, TSyncTime loadStarted, TStringA comment)
	{
		LastVersionVal = lastVersion;
		CurrentVersionVal = currentVersion;
		LoadCompletedVal = loadCompleted;
		LoadStartedVal = loadStarted;
		CommentVal = comment;
	}

	public TStringA LastVersion
	{
		get { return LastVersionVal; }
		set { LastVersionVal = value; }
	}

	public TStringA CurrentVersion
	{
		get { return CurrentVersionVal; }
		set { CurrentVersionVal = value; }
	}

	public TSyncTime LoadCompleted
	{
		get { return LoadCompletedVal; }
		set { LoadCompletedVal = value; }
	}

	public TSyncTime LoadStarted
	{
		get { return LoadStartedVal; }
		set { LoadStartedVal = value; }
	}

	public TStringA Comment
	{
		get { return CommentVal; }
		set { CommentVal = value; }
	}


	/// <summary>
	/// Each record class returns its own id here, matching its VariableId constant, while category
	/// and interface id are the same across all three classes.
	/// </summary>
	public override ushort Variable_Id { get { return 65286; } }
	public override ushort Category { get { return 2; } }
	public override byte Func_InterfaceId { get { return 255; } }

	public override int GetHashCode()
	{
		return 0;
	}

	public override bool Equals(object obj)
	{
        if (obj == null)
            return false;

		// Same exact-type rule as the instrument record: anything other than this precise class
		// falls back to the base comparison.
		if (obj.GetType() != typeof(FirmwarePackageInfoV1))
		{
			return base.Equals(obj);
		}

		FirmwarePackageInfoV1 thisobj = (FirmwarePackageInfoV1) obj;

		if (!this.LastVersionVal.Equals(thisobj.LastVersionVal)) { return false; }
		if (!this.CurrentVersionVal.Equals(thisobj.CurrentVersionVal)) { return false; }
		if (!this.LoadCompletedVal.Equals(thisobj.LoadCompletedVal)) { return false; }
		if (!this.LoadStartedVal.Equals(thisobj.LoadStartedVal)) { return false; }
		if (!this.CommentVal.Equals(thisobj.CommentVal)) { return false; }

		return true;
	}

	public static bool operator == (FirmwarePackageInfoV1 a, FirmwarePackageInfoV1 b)
	{
		// If both are null, return true.
		if ((((object)a) == null) && (((object)b) == null))
		{
			return true;
		}

		// If one is null, but not both, return false.
        if ((((object)a) == null) || ((object)b) == null)
        {
			return false;
		}

        return a.Equals(b);
	}

	public static bool operator != (FirmwarePackageInfoV1 a, FirmwarePackageInfoV1 b)
	{
		return !(a == b);
	}

    /// <summary>
    /// Reads the five fields in declaration order, with each UnPack call replacing the field object
    /// through its out argument.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
	{
		try 
		{
            Globals.UnPack< TStringA >(reader, out LastVersionVal);
            Globals.UnPack< TStringA >(reader, out CurrentVersionVal);
            Globals.UnPack< TSyncTime >(reader, out LoadCompletedVal);
            Globals.UnPack< TSyncTime >(reader, out LoadStartedVal);
            Globals.UnPack< TStringA >(reader, out CommentVal);
            // Parsed becomes Complete only after all five fields have been read without an
            // exception.
            Parsed = ParsedStatus.Complete;
		}
		catch (Exception) 
		{
			// On any failure the status becomes Failed before the exception is rethrown; fields
			// read before the failing call already hold their new values.
			Parsed = ParsedStatus.Failed;
			throw;
		}
	}
}


/// <summary>
/// Version 2 records previous and current package versions, each with a build number, and adds a
/// validity flag between the load times and the comment.
/// </summary>
[Variable]
internal class FirmwarePackageInfoV2 : VariableType
{
    PackageVersion PreviousVersionVal;
    VersionNumber PreviousBuildVal;
    PackageVersion CurrentVersionVal;
    VersionNumber CurrentBuildVal;
    TSyncTime LoadCompletedVal;
    TSyncTime LoadStartedVal;
    TBool ValidVal;
    TStringA CommentVal;

    public const ushort VariableId = 65287;

    /// <summary>
    /// Creates an empty wrapper for each of the eight fields so comparisons work before any parse
    /// has run.
    /// </summary>
    public FirmwarePackageInfoV2()
    {
        PreviousVersionVal = new PackageVersion();
        PreviousBuildVal = new VersionNumber();
        CurrentVersionVal = new PackageVersion();
        CurrentBuildVal = new VersionNumber();
        LoadCompletedVal = new TSyncTime();
        LoadStartedVal = new TSyncTime();
        ValidVal = new TBool();
        CommentVal = new TStringA();
    }

    public FirmwarePackageInfoV2(PackageVersion previousVersion, VersionNumber previousBuild, PackageVersion currentVersion, VersionNumber currentBuild, TSyncTime loadCompleted, TSyncTime loadStarted, TBool valid, TStringA comment)
    {
        PreviousVersionVal = previousVersion;
        PreviousBuildVal = previousBuild;
        CurrentVersionVal = currentVersion;
        CurrentBuildVal = currentBuild;
        LoadCompletedVal = loadCompleted;
        LoadStartedVal = loadStarted;
        ValidVal = valid;
        CommentVal = comment;
    }

    public PackageVersion PreviousVersion
    {
        get { return PreviousVersionVal; }
        set { PreviousVersionVal = value; }
    }

    public VersionNumber PreviousBuild
    {
        get { return PreviousBuildVal; }
        set { PreviousBuildVal = value; }
    }

    public PackageVersion CurrentVersion
    {
        get { return CurrentVersionVal; }
        set { CurrentVersionVal = value; }
    }

    public VersionNumber CurrentBuild
    {
        get { return CurrentBuildVal; }
        set { CurrentBuildVal = value; }
    }

    public TSyncTime LoadCompleted
    {
        get { return LoadCompletedVal; }
        set { LoadCompletedVal = value; }
    }

    public TSyncTime LoadStarted
    {
        get { return LoadStartedVal; }
        set { LoadStartedVal = value; }
    }

    public TBool Valid
    {
        get { return ValidVal; }
        set { ValidVal = value; }
    }

    public TStringA Comment
    {
        get { return CommentVal; }
        set { CommentVal = value; }
    }


    public override ushort Variable_Id { get { return 65287; } }
    public override ushort Category { get { return 2; } }
    public override byte Func_InterfaceId { get { return 255; } }

    public override int GetHashCode()
    {
        return 0;
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
            return false;

        // A version 1 record passed here fails the exact type test and is handed to the base
        // comparison, not compared field by field.
        if (obj.GetType() != typeof(FirmwarePackageInfoV2))
        {
            return base.Equals(obj);
        }

        FirmwarePackageInfoV2 thisobj = (FirmwarePackageInfoV2) obj;

        // Comparison runs through all eight fields in declaration order and stops at the first
        // field whose wrapper reports a difference.
        if (!this.PreviousVersionVal.Equals(thisobj.PreviousVersionVal)) { return false; }
        if (!this.PreviousBuildVal.Equals(thisobj.PreviousBuildVal)) { return false; }
        if (!this.CurrentVersionVal.Equals(thisobj.CurrentVersionVal)) { return false; }
        if (!this.CurrentBuildVal.Equals(thisobj.CurrentBuildVal)) { return false; }
        if (!this.LoadCompletedVal.Equals(thisobj.LoadCompletedVal)) { return false; }
        if (!this.LoadStartedVal.Equals(thisobj.LoadStartedVal)) { return false; }
        if (!this.ValidVal.Equals(thisobj.ValidVal)) { return false; }
        if (!this.CommentVal.Equals(thisobj.CommentVal)) { return false; }

        return true;
    }

    public static bool operator == (FirmwarePackageInfoV2 a, FirmwarePackageInfoV2 b)
    {
        // If both are null, return true.
        if ((((object)a) == null) && (((object)b) == null))
        {
            return true;
        }

        // If one is null, but not both, return false.
        if ((((object)a) == null) || ((object)b) == null)
        {
            return false;
        }

        return a.Equals(b);
    }

    public static bool operator != (FirmwarePackageInfoV2 a, FirmwarePackageInfoV2 b)
    {
        return !(a == b);
    }

    /// <summary>
    /// Field order here is the wire layout: previous version and build, current version and build,
    /// load completed, load started, valid flag, then comment; a stream written in the version 1
    /// layout does not follow this sequence.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
        try 
        {
            Globals.UnPack< PackageVersion >(reader, out PreviousVersionVal);
            Globals.UnPack< VersionNumber >(reader, out PreviousBuildVal);
            Globals.UnPack< PackageVersion >(reader, out CurrentVersionVal);
            Globals.UnPack< VersionNumber >(reader, out CurrentBuildVal);
            Globals.UnPack< TSyncTime >(reader, out LoadCompletedVal);
            Globals.UnPack< TSyncTime >(reader, out LoadStartedVal);
            Globals.UnPack< TBool >(reader, out ValidVal);
            Globals.UnPack< TStringA >(reader, out CommentVal);
            // Complete is set only once the comment, the last field, has been unpacked.
            Parsed = ParsedStatus.Complete;
        }
        catch (Exception) 
        {
            // Same failure handling as version 1: the status is set to Failed, then the exception
            // propagates to the caller with earlier fields already replaced.
            Parsed = ParsedStatus.Failed;
            throw;
        }
    }
}
}
