/*
 * Defines six small value types carried in instrument messages: two pairs of TD64 trunnion and
 * sighting values, a pair of horizontal and vertical angles, an X/Z position, a file number and
 * name descriptor, and a list of such descriptors. Each reports a fixed Type_Id from 3598 to 3603
 * and writes its fields in declaration order by calling each field's ToBinaryStream. The parsing
 * methods read the same fields in the same order through Globals.UnPack and set Parsed to Complete
 * or Failed. Equality compares field by field, the == and != operators go through Equals after
 * null checks, and GetHashCode returns 0 throughout.
 */
using System;
using System.IO;

using Brimeto.Types;

namespace DeviceMessages
{
//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages a trunnion sighting
//
//==============================================================================================================
class TrunnionSighting : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 trunnion value of this trunnion sighting.
    private TD64 trunnion;

    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 sighting value of this trunnion sighting.
    private TD64 sighting;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort TrunnionSightingCode = 3598;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public TrunnionSighting()
    {
        // Both fields get fresh TD64 objects, so Equals and ToBinaryStream have something to call
        // on before any parse or setter runs.
        trunnion = new TD64();
        sighting = new TD64();
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public TrunnionSighting( TD64 trunnion, TD64 sighting )
    {
        // Keeps the given objects as the fields; no copy is made and no null check is done.
        this.trunnion = trunnion;
        this.sighting = sighting;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public TD64 Trunnion
    {
        get
        {
            return trunnion;
        }
        set
        {
            trunnion = value;
        }
    }

    //-----------------------------------------------------------------------------------------------
    public TD64 Sighting
    {
        get
        {
            return sighting;
        }
        set
        {
            sighting = value;
        }
    }

    #endregion [ Parameter ]

    //===============================================================================================
    public override ushort Type_Id
    {
        // 3598 is the value this type reports through Type_Id; the other types in this file use
        // 3599 to 3603, so each code is distinct here.
        get
        {
            return TrunnionSightingCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    // Zumo Essential: Would be called when putting this DeviceValueType in a hasetable.
    public override int GetHashCode()
    {
        // Returns the same value for every instance, so any two objects that Equals calls equal
        // also share a hash code; in a hashed collection every instance lands in one bucket and
        // lookups rest on Equals.
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        // The type test is exact, so a subclass, or a TrunnionReading with the same fields, is not
        // compared field by field here and goes to base.Equals instead.
        if( obj.GetType() != typeof(TrunnionSighting) )
            return base.Equals( obj );
        TrunnionSighting ti = (TrunnionSighting)obj;

        // Compares through the other object's properties rather than its fields; both return the
        // same stored values.
        if( !this.trunnion.Equals( ti.Trunnion ) )
            return false;

        // Example: equal trunnion values but different sighting values pass the first check and
        // fail here, giving false.
        if( !this.sighting.Equals( ti.Sighting ) )
            return false;
        
        // Reached only when both TD64 values compare equal.
        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==( TrunnionSighting a, TrunnionSighting b )
    {
        // If both are null, or both are same instance, return true.
        if( ReferenceEquals(a, b))
        {
            // Covers both a and b null and a and b the same instance, before any member is
            // touched.
            return true;
        }
        // If one is null, but not both, return false.
        if( ((object)a == null) || ((object)b == null))
        {
            return false;
        }

        // Example: a non-null and b null stops at the check above with false; two distinct
        // non-null objects reach Equals here.
        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=( TrunnionSighting a, TrunnionSighting b )
    {
        // Defined through == so the two operators cannot disagree.
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // Trunnion is written before sighting; ParseBinaryStream reads in that same order, and
            // swapping either side would put each value into the other field.
            trunnion.ToBinaryStream( writer );
            sighting.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // Each UnPack consumes one TD64 from the stream and replaces the field through the out
            // parameter; if the second call throws, trunnion already holds the newly read value.
            Globals.UnPack( reader, out trunnion);
            Globals.UnPack( reader, out sighting);
            // Complete is set only after both values are read; the catch marks Failed and
            // rethrows.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = Brimeto.Types.ParsedStatus.Failed; throw; }
    }

    #endregion [Serialization  ]
    //===============================================================================================
} // end of class TrunnionSighting

//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages a pair of horizontal and vertical angles
//
//==============================================================================================================
class AngleReading : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 H angle of this DeviceValueType.
    private TD64 horizontalAngle;

    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 V angle of this DeviceValueType.
    private TD64 verticalAngle;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort AngleReadingCode = 3599;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public AngleReading()
    {
        // Both angles start as fresh TD64 objects, matching the pattern of the class above.
        horizontalAngle = new TD64();
        verticalAngle = new TD64();
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public AngleReading( TD64 horizontalAngle, TD64 verticalAngle )
    {
        // Uses the given angles as they are, without copying.
        this.horizontalAngle = horizontalAngle;
        this.verticalAngle = verticalAngle;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public TD64 HorizontalAngle
    {
        get
        {
            return horizontalAngle;
        }
        set
        {
            horizontalAngle = value;
        }
    }

    //-----------------------------------------------------------------------------------------------
    public TD64 VerticalAngle
    {
        get
        {
            return verticalAngle;
        }
        set
        {
            verticalAngle = value;
        }
    }
    #endregion [ Parameter ]
    //===============================================================================================
    public override ushort Type_Id
    {
        get
        {
            // 3599 identifies this pair of angles through Type_Id.
            return AngleReadingCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    // Zumo Essential: Would be called when putting this DeviceValueType in a hasetable.
    public override int GetHashCode()
    {
        // Constant hash, as in the class above; equal readings always hash alike, whatever their
        // angles.
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        // Only an exact AngleReading is compared angle by angle; anything else goes to
        // base.Equals.
        if( obj.GetType() != typeof(AngleReading) )
            return base.Equals( obj );
        AngleReading tfs = (AngleReading)obj;

        // Reads the other object's private fields directly, which is allowed inside the same
        // class.
        if( !this.horizontalAngle.Equals( tfs.horizontalAngle ) )
            return false;
        
        // Example: equal horizontal angles but different vertical angles return false here.
        if( !this.verticalAngle.Equals( tfs.verticalAngle ) )
            return false;
        
        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==( AngleReading a, AngleReading b )
    {
        // If both are null, or both are same instance, return true.
        if( ReferenceEquals(a, b))
        {
            return true;
        }
        // If one is null, but not both, return false.
        if( ((object)a == null) || ((object)b == null))
        {
            return false;
        }

        // The null and same-instance cases are handled above, so Equals here only sees two
        // distinct non-null readings.
        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=( AngleReading a, AngleReading b )
    {
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // The horizontal angle is written first, then the vertical; the parse below depends on
            // that order.
            horizontalAngle.ToBinaryStream( writer );
            verticalAngle.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // Reads the horizontal angle first to match the write order, then the vertical angle.
            Globals.UnPack( reader, out horizontalAngle );
            Globals.UnPack( reader, out verticalAngle);
            // Set only after both angles are read; on an exception the catch records Failed and
            // rethrows.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = Brimeto.Types.ParsedStatus.Failed; throw; }
    }

    #endregion [Serialization  ]
    //===============================================================================================
} // end of class AngleReading

//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages one element of the array FileUpdateList
//
//==============================================================================================================
class FileDescriptor : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< holds the number of the file on the instrument controller.
    private TU32 fileNr;

    //-----------------------------------------------------------------------------------------------
    //!< holds the name of the file on the instrument controller.
    private TStringA fileName;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort FileDescriptorCode = 3600;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public FileDescriptor()
    {
        // Starts with an empty number and an empty string object rather than null fields.
        fileNr = new TU32();
        fileName = new TStringA();
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public FileDescriptor(TU32 fileNr, TStringA fileName)
    {
        // Stores the given number and name objects directly.
        this.fileNr = fileNr;
        this.fileName = fileName;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public TU32 FileNr
    {
        get
        {
            return fileNr;
        }
        set
        {
            fileNr = value;
        }
    }

    //-----------------------------------------------------------------------------------------------
    public TStringA FileName
    {
        get
        {
            return fileName;
        }
        set
        {
            fileName = value;
        }
    }

    #endregion [ Parameter ]

    //===============================================================================================
    public override ushort Type_Id
    {
        get
        {
            // 3600 is reported through Type_Id for a single descriptor; the list that holds
            // descriptors reports 3601.
            return FileDescriptorCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        // Constant hash, so hash consistency with Equals holds however fileNr and fileName
        // compare.
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        // Exact type test, as in the other classes here.
        if( obj.GetType() != typeof(FileDescriptor) )
            return base.Equals( obj );
        FileDescriptor ug = (FileDescriptor)obj;

        // The number is compared first, and a mismatch returns false without looking at the name.
        if( !this.fileNr.Equals( ug.FileNr ) )
            return false;

        // Whether names compare by content depends on TStringA.Equals.
        if( !this.fileName.Equals( ug.FileName ) )
            return false;

        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==(FileDescriptor a, FileDescriptor b)
    {
        // If both are null, or both are same instance, return true.
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        // If one is null, but not both, return false.
        if (((object)a == null) || ((object)b == null))
        {
            return false;
        }

        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=(FileDescriptor a, FileDescriptor b)
    {
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // The number is written before the name; the parse reads them in the same order.
            fileNr.ToBinaryStream( writer );
            fileName.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // Reads the number, then the name; if reading the name throws, fileNr already holds
            // the new number and Parsed becomes Failed.
            Globals.UnPack( reader, out fileNr );
            Globals.UnPack( reader, out fileName );
            Parsed = Brimeto.Types.ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = Brimeto.Types.ParsedStatus.Failed; throw; }
    }

    #endregion [Serialization  ]

} // end of class FileDescriptor

//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages an array of FileDescriptor
//
//==============================================================================================================
class FileUpdateList : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< an array of FileDescriptors
    private TArray<FileDescriptor> updateInfos = null;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort FileUpdateListCode = 3601;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public FileUpdateList()
    {
        // Starts with an empty TArray, so Updates and ToBinaryStream work on a list object before
        // any parse.
        updateInfos = new TArray<FileDescriptor>();
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public FileUpdateList(TArray<FileDescriptor> updateInfos)
    {
        // Keeps the given TArray as the list itself, so later changes made through that TArray are
        // seen here.
        this.updateInfos = updateInfos;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public FileDescriptor[] Updates
    {
        get
        {
            // Relies on the explicit conversion from TArray<FileDescriptor> to FileDescriptor[];
            // whether the array is shared with the TArray or copied is up to that conversion.
            return (FileDescriptor[])updateInfos;
        }
        set
        {
            // Converts the assigned array back into a TArray with the explicit conversion and
            // replaces the whole list.
            updateInfos = (TArray<FileDescriptor>)value;
        }
    }

    #endregion [ Parameter ]

    //===============================================================================================
    public override ushort Type_Id
    {
        get
        {
            // 3601 is reported through Type_Id for the list as a whole.
            return FileUpdateListCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        // Constant hash, as in the element type.
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        if( obj.GetType() != typeof(FileUpdateList) )
            return base.Equals( obj );
        FileUpdateList ug = (FileUpdateList)obj;

        // Comparison is handed entirely to TArray.Equals, so whether two lists with equal elements
        // count as equal depends on that method.
        if( !this.updateInfos.Equals( ug.updateInfos ) )
            return false;

        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==(FileUpdateList a, FileUpdateList b)
    {
        // If both are null, or both are same instance, return true.
        if (ReferenceEquals(a, b))
        {
            return true;
        }
        // If one is null, but not both, return false.
        if (((object)a == null) || ((object)b == null))
        {
            return false;
        }

        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=(FileUpdateList a, FileUpdateList b)
    {
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // The list writes its own encoding, including whatever count or framing TArray adds,
            // with each element in FileDescriptor's number-then-name layout.
            updateInfos.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // UnPack builds a new TArray from the stream and replaces the current list; Parsed
            // becomes Complete only when it returns.
            Globals.UnPack( reader, out updateInfos );
            Parsed = Brimeto.Types.ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = Brimeto.Types.ParsedStatus.Failed; throw; }
    }

    #endregion [Serialization  ]

} // end of class FileUpdateList

//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages a planar position given by X and Z
//
//==============================================================================================================
class PlanarPosition : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the X value of the position.
    private TD64 x;

    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the Z value of the position.
    private TD64 z;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort PlanarPositionCode = 3602;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public PlanarPosition()
    {
        // Both coordinates start as TD64 built from 0, so a new position writes as X = 0 and Z =
        // 0.
        x = new TD64(0);
        z = new TD64(0);
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public PlanarPosition(TD64 x, TD64 z)
    {
        // Stores the given coordinates directly without copying.
        this.x = x;
        this.z = z;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public TD64 X
    {
        get
        {
            return x;
        }
        set
        {
            x = value;
        }
    }

    //-----------------------------------------------------------------------------------------------
    public TD64 Z
    {
        get
        {
            return z;
        }
        set
        {
            z = value;
        }
    }

    #endregion [ Parameter ]

    //===============================================================================================
    public override ushort Type_Id
    {
        get
        {
            // 3602 is reported through Type_Id for this position.
            return PlanarPositionCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        if( obj.GetType() != typeof(PlanarPosition) )
            return base.Equals( obj );
        PlanarPosition ti = (PlanarPosition)obj;

        // X is compared first, and a mismatch returns false before Z is checked; example: X equal
        // but Z different gives false at the second check.
        if( !this.x.Equals( ti.x ) )
            return false;

        if( !this.z.Equals( ti.z ) )
            return false;

        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==( PlanarPosition a, PlanarPosition b )
    {
        // If both are null, or both are same instance, return true.
        if( ReferenceEquals(a, b))
        {
            return true;
        }
        // If one is null, but not both, return false.
        if( ((object)a == null) || ((object)b == null))
        {
            return false;
        }

        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=( PlanarPosition a, PlanarPosition b )
    {
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // X is written before Z, so any reader of this encoding has to take the two values in
            // that order.
            x.ToBinaryStream( writer );
            z.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    #endregion [Serialization  ]
    //===============================================================================================
} // end of class PlanarPosition

//*****************************************************************************************************
[Data]
//==============================================================================================================
//
//Purpose - this class manages a trunnion reading
//
//==============================================================================================================
class TrunnionReading : Brimeto.Types.Devices.DeviceValueType
{
    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 trunnion value of this reading.
    private TD64 trunnion;

    //-----------------------------------------------------------------------------------------------
    //!< Variable which holds the TD64 sighting value of this reading.
    private TD64 sighting;

    //-----------------------------------------------------------------------------------------------
    //!< the actual Type_Id of this value type
    public const ushort TrunnionReadingCode = 3603;

    //###########################################################################################################################

    #region [Construct]

    //-----------------------------------------------------------------------------------------------
    public TrunnionReading()
    {
        // Same field layout as TrunnionSighting, but reported as 3603; the exact type test in each
        // Equals keeps the two types from comparing field by field with each other.
        trunnion = new TD64();
        sighting = new TD64();
    }

    //-----------------------------------------------------------------------------------------------
    // building constructor
    public TrunnionReading( TD64 trunnion, TD64 sighting )
    {
        // Stores the given values directly without copying.
        this.trunnion = trunnion;
        this.sighting = sighting;
    }

    #endregion [Construct]

    #region [ Parameter ]

    //-----------------------------------------------------------------------------------------------
    public TD64 Trunnion
    {
        get
        {
            return trunnion;
        }
        set
        {
            trunnion = value;
        }
    }

    //-----------------------------------------------------------------------------------------------
    public TD64 Sighting
    {
        get
        {
            return sighting;
        }
        set
        {
            sighting = value;
        }
    }

    #endregion [ Parameter ]

    //===============================================================================================
    public override ushort Type_Id
    {
        get
        {
            // 3603 is the type id that tells this type apart from TrunnionSighting, which has the
            // same fields and encoding.
            return TrunnionReadingCode;
        }
    }

    #region [ Zumo Essential Methods ]

    //-----------------------------------------------------------------------------------------------
    public override int GetHashCode()
    {
        // Constant hash, matching the other types in this file.
        return 0;
    }

    //-----------------------------------------------------------------------------------------------
    //!< Zumo Essential: Called when comparing this with another DeviceValueType via .Equals.
    public override bool Equals( Object obj )
    {
        if( obj == null )
            return false;
        // Example: passing a TrunnionSighting with identical values fails this exact type test and
        // the result comes from base.Equals.
        if( obj.GetType() != typeof(TrunnionReading) )
            return base.Equals( obj );
        TrunnionReading other = (TrunnionReading)obj;

        // Compares the private fields of the other instance directly, in the same order as they
        // are written.
        if( !this.trunnion.Equals( other.trunnion ) )
            return false;

        if( !this.sighting.Equals( other.sighting ) )
            return false;

        return true;
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the == operator.
    public static bool operator ==( TrunnionReading a, TrunnionReading b )
    {
        // If both are null, or both are same instance, return true.
        if( ReferenceEquals(a, b))
        {
            return true;
        }
        // If one is null, but not both, return false.
        if( ((object)a == null) || ((object)b == null))
        {
            return false;
        }

        // Only two distinct, non-null readings get here.
        return a.Equals(b);
    }
    //-----------------------------------------------------------------------------------------------
    //!< Overloading the != operator.
    public static bool operator !=( TrunnionReading a, TrunnionReading b )
    {
        return !(a == b);
    }

    #endregion [ Zumo Essential Methods ]
    //===============================================================================================
    #region [ Serialization  ]

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer )
    {
        try
        {
            // Writes trunnion then sighting, giving the same bytes TrunnionSighting writes for
            // equal values; only the type id differs between the two.
            trunnion.ToBinaryStream( writer );
            sighting.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // Reads in write order; a failure on the second read leaves the first field already
            // replaced.
            Globals.UnPack( reader, out trunnion );
            Globals.UnPack( reader, out sighting );
            // Complete is set only after both fields are read; the catch records Failed and
            // rethrows.
            Parsed = Brimeto.Types.ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = Brimeto.Types.ParsedStatus.Failed; throw; }
    }

    #endregion [Serialization  ]
    //===============================================================================================
} // end of class TrunnionReading

} //!< END OF NAMESPACE DeviceMessages
