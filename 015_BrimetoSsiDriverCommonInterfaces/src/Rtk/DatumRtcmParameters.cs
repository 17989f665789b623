using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Defines all parameteres found in the RTCM Datum messages.
    /// </summary>
    public class DatumRtcmParameters : IDatumRtcmParameters
    {
        #region Fields

        /// <summary>
        /// Plain data holder with no validation, so every value is stored exactly as set and
        /// defaults to zero, null or the first enum member until assigned.
        /// </summary>
        private int messageNumber;
        /// <summary>
        /// Kept separately from the name, so a count and the actual string length can disagree if
        /// set inconsistently.
        /// </summary>
        private int sourceNameCounter;
        /// <summary>
        /// Name and key strings may be null when unset, and no setter checks them against their
        /// counters.
        /// </summary>
        private string sourceName;
        private string sourceKey;
        private int targetNameCounter;
        private string targetName;
        private string targetKey;
        private int systemIDNumber;
        private int involvedTransformationMessages;
        private int plateNumber;
        /// <summary>
        /// Selects how the shift, rotation and scale values below are meant to be applied, and
        /// callers read the remaining fields in light of it.
        /// </summary>
        private RtcmDatumCalculationType computationIndicator;
        private RtcmHeightIndicationType heightIndicator;
        /// <summary>
        /// Origin and extents together describe the area where the parameters apply, and nothing
        /// here checks that a position lies inside it.
        /// </summary>
        private double validAreaLatOrigin;
        private double validAreaLongOrigin;
        private double validAreaLatExtents;
        private double validAreaLongExtents;
        /// <summary>
        /// Translation components; the class stores them as given, so any unit scaling from the
        /// message must happen before assignment.
        /// </summary>
        private double dX;
        private double dY;
        private double dZ;
        /// <summary>
        /// Rotation components are stored unconverted, so units follow whatever the code that fills
        /// this object uses.
        /// </summary>
        private double rX;
        private double rY;
        private double rZ;
        /// <summary>
        /// Scale factor is kept as supplied, and an unset value stays zero rather than one.
        /// </summary>
        private double sF;
        /// <summary>
        /// These backing fields are named xdot, ydot and zdot but are exposed as the MoloBadekas
        /// properties; go by the property names when reading or setting them.
        /// </summary>
        private double xdot;
        private double ydot;
        private double zdot;
        /// <summary>
        /// Source and target ellipsoid axes are independent fields, so nothing enforces that a
        /// minor axis is smaller than its major axis.
        /// </summary>
        private double sourceSemiMajorAxis;
        private double sourceSemiMinorAxis;
        private double targetSemiMajorAxis;
        private double targetSemiMinorAxis;
        /// <summary>
        /// Quality indicators are stored as raw integers with no range check.
        /// </summary>
        private int horz7PQualityIndicator;
        private int vert7PQualityIndicator;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the message number.
        /// </summary>
        /// <value>
        /// The message number.
        /// </value>
        public int MessageNumber
        {
            get { return messageNumber; }
            set { messageNumber = value; }
        }

        /// <summary>
        /// Gets or sets the source name counter.
        /// </summary>
        /// <value>
        /// The source name counter.
        /// </value>
        public int SourceNameCounter
        {
            get { return sourceNameCounter; }
            set { sourceNameCounter = value; }
        }

        /// <summary>
        /// Gets or sets the name of the source.
        /// </summary>
        /// <value>
        /// The name of the source.
        /// </value>
        public string SourceName
        {
            get { return sourceName; }
            set { sourceName = value; }
        }

        /// <summary>
        /// Gets or sets the source key.
        /// </summary>
        /// <value>
        /// The source key.
        /// </value>
        public string SourceKey
        {
            get { return sourceKey; }
            set { sourceKey = value; }
        }

        /// <summary>
        /// Gets or sets the target name counter.
        /// </summary>
        /// <value>
        /// The target name counter.
        /// </value>
        public int TargetNameCounter
        {
            get { return targetNameCounter; }
            set { targetNameCounter = value; }
        }

        /// <summary>
        /// Gets or sets the name of the target.
        /// </summary>
        /// <value>
        /// The name of the target.
        /// </value>
        public string TargetName
        {
            get { return targetName; }
            set { targetName = value; }
        }

        /// <summary>
        /// Gets or sets the target key.
        /// </summary>
        /// <value>
        /// The target key.
        /// </value>
        public string TargetKey
        {
            get { return targetKey; }
            set { targetKey = value; }
        }

        /// <summary>
        /// Gets or sets the system identifier number.
        /// </summary>
        /// <value>
        /// The system identifier number.
        /// </value>
        public int SystemIDNumber
        {
            get { return systemIDNumber; }
            set { systemIDNumber = value; }
        }

        /// <summary>
        /// Gets or sets the involved transformation messages.
        /// </summary>
        /// <value>
        /// The involved transformation messages.
        /// </value>
        public int InvolvedTransformationMessages
        {
            get { return involvedTransformationMessages; }
            set { involvedTransformationMessages = value; }
        }

        /// <summary>
        /// Gets or sets the plate number.
        /// </summary>
        /// <value>
        /// The plate number.
        /// </value>
        public int PlateNumber
        {
            get { return plateNumber; }
            set { plateNumber = value; }
        }

        /// <summary>
        /// Gets or sets the computation indicator.
        /// </summary>
        /// <value>
        /// The computation indicator.
        /// </value>
        public RtcmDatumCalculationType ComputationIndicator
        {
            get { return computationIndicator; }
            set { computationIndicator = value; }
        }

        /// <summary>
        /// Gets or sets the height indicator.
        /// </summary>
        /// <value>
        /// The height indicator.
        /// </value>
        public RtcmHeightIndicationType HeightIndicator
        {
            get { return heightIndicator; }
            set { heightIndicator = value; }
        }

        /// <summary>
        /// Gets or sets the valid area latitude origin.
        /// </summary>
        /// <value>
        /// The valid area latitude origin.
        /// </value>
        public double ValidAreaLatOrigin
        {
            get { return validAreaLatOrigin; }
            set { validAreaLatOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the valid area longitude origin.
        /// </summary>
        /// <value>
        /// The valid area longitude origin.
        /// </value>
        public double ValidAreaLongOrigin
        {
            get { return validAreaLongOrigin; }
            set { validAreaLongOrigin = value; }
        }

        /// <summary>
        /// Gets or sets the valid area latitude extents.
        /// </summary>
        /// <value>
        /// The valid area latitude extents.
        /// </value>
        public double ValidAreaLatExtents
        {
            get { return validAreaLatExtents; }
            set { validAreaLatExtents = value; }
        }

        /// <summary>
        /// Gets or sets the valid area longitude extents.
        /// </summary>
        /// <value>
        /// The valid area longitude extents.
        /// </value>
        public double ValidAreaLongExtents
        {
            get { return validAreaLongExtents; }
            set { validAreaLongExtents = value; }
        }

        /// <summary>
        /// Gets or sets the d x.
        /// </summary>
        /// <value>
        /// The d x.
        /// </value>
        public double DX
        {
            get { return dX; }
            set { dX = value; }
        }

        /// <summary>
        /// Gets or sets the d y.
        /// </summary>
        /// <value>
        /// The d y.
        /// </value>
        public double DY
        {
            get { return dY; }
            set { dY = value; }
        }

        /// <summary>
        /// Gets or sets the d z.
        /// </summary>
        /// <value>
        /// The d z.
        /// </value>
        public double DZ
        {
            get { return dZ; }
            set { dZ = value; }
        }

        /// <summary>
        /// Gets or sets the r x.
        /// </summary>
        /// <value>
        /// The r x.
        /// </value>
        public double RX
        {
            get { return rX; }
            set { rX = value; }
        }

        /// <summary>
        /// Gets or sets the r y.
        /// </summary>
        /// <value>
        /// The r y.
        /// </value>
        public double RY
        {
            get { return rY; }
            set { rY = value; }
        }

        /// <summary>
        /// Gets or sets the r z.
        /// </summary>
        /// <value>
        /// The r z.
        /// </value>
        public double RZ
        {
            get { return rZ; }
            set { rZ = value; }
        }

        /// <summary>
        /// Gets or sets the s f.
        /// </summary>
        /// <value>
        /// The s f.
        /// </value>
        public double SF
        {
            get { return sF; }
            set { sF = value; }
        }

        /// <summary>
        /// Gets or sets the molo badekas x.
        /// </summary>
        /// <value>
        /// The molo badekas x.
        /// </value>
        public double MoloBadekasX
        {
            // Stores the X value in the xdot field; a rename here must keep the getter and setter
            // on the same field.
            get { return xdot; }
            set { xdot = value; }
        }

        /// <summary>
        /// Gets or sets the molo badekas y.
        /// </summary>
        /// <value>
        /// The molo badekas y.
        /// </value>
        public double MoloBadekasY
        {
            get { return ydot; }
            set { ydot = value; }
        }

        /// <summary>
        /// Gets or sets the molo badekas z.
        /// </summary>
        /// <value>
        /// The molo badekas z.
        /// </value>
        public double MoloBadekasZ
        {
            get { return zdot; }
            set { zdot = value; }
        }

        /// <summary>
        /// Gets or sets the source semi major axis.
        /// </summary>
        /// <value>
        /// The source semi major axis.
        /// </value>
        public double SourceSemiMajorAxis
        {
            get { return sourceSemiMajorAxis; }
            set { sourceSemiMajorAxis = value; }
        }

        /// <summary>
        /// Gets or sets the source semi minor axis.
        /// </summary>
        /// <value>
        /// The source semi minor axis.
        /// </value>
        public double SourceSemiMinorAxis
        {
            get { return sourceSemiMinorAxis; }
            set { sourceSemiMinorAxis = value; }
        }

        /// <summary>
        /// Gets or sets the target semi major axis.
        /// </summary>
        /// <value>
        /// The target semi major axis.
        /// </value>
        public double TargetSemiMajorAxis
        {
            get { return targetSemiMajorAxis; }
            set { targetSemiMajorAxis = value; }
        }

        /// <summary>
        /// Gets or sets the target semi minor axis.
        /// </summary>
        /// <value>
        /// The target semi minor axis.
        /// </value>
        public double TargetSemiMinorAxis
        {
            get { return targetSemiMinorAxis; }
            set { targetSemiMinorAxis = value; }
        }

        /// <summary>
        /// Gets or sets the horz7 p quality indicator.
        /// </summary>
        /// <value>
        /// The horz7 p quality indicator.
        /// </value>
        public int Horz7PQualityIndicator
        {
            get { return horz7PQualityIndicator; }
            set { horz7PQualityIndicator = value; }
        }

        /// <summary>
        /// Gets or sets the vert7 p quality indicator.
        /// </summary>
        /// <value>
        /// The vert7 p quality indicator.
        /// </value>
        public int Vert7PQualityIndicator
        {
            get { return vert7PQualityIndicator; }
            set { vert7PQualityIndicator = value; }
        }

        #endregion Properties
    }
}
