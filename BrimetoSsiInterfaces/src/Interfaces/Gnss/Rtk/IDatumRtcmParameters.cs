namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Describes the datum rtcm parameters.
    /// </summary>
    public interface IDatumRtcmParameters
    {
        /// <summary>
        /// Gets or sets the message number.
        /// </summary>
        int MessageNumber { get; set; }

        /// <summary>
        /// Gets or sets the source name counter.
        /// </summary>
        int SourceNameCounter { get; set; }

        /// <summary>
        /// Gets or sets the source name.
        /// </summary>
        string SourceName { get; set; }

        /// <summary>
        /// Gets or sets the source key.
        /// </summary>
        string SourceKey { get; set; }

        /// <summary>
        /// Gets or sets the target name counter.
        /// </summary>
        int TargetNameCounter { get; set; }

        /// <summary>
        /// Gets or sets the target name.
        /// </summary>
        string TargetName { get; set; }

        /// <summary>
        /// Gets or sets the target key.
        /// </summary>
        string TargetKey { get; set; }

        /// <summary>
        /// Gets or sets the system ID number.
        /// </summary>
        int SystemIDNumber { get; set; }

        /// <summary>
        /// Gets or sets the involved transformation messages.
        /// </summary>
        int InvolvedTransformationMessages { get; set; }

        /// <summary>
        /// Gets or sets the plate number.
        /// </summary>
        int PlateNumber { get; set; }

        /// <summary>
        /// Gets or sets the computation indicator.
        /// </summary>
        RtcmDatumCalculationType ComputationIndicator { get; set; }

        /// <summary>
        /// Gets or sets the height indicator.
        /// </summary>
        RtcmHeightIndicationType HeightIndicator { get; set; }

        /// <summary>
        /// Gets or sets the valid area lat origin.
        /// </summary>
        double ValidAreaLatOrigin { get; set; }

        /// <summary>
        /// Gets or sets the valid area long origin.
        /// </summary>
        double ValidAreaLongOrigin { get; set; }

        /// <summary>
        /// Gets or sets the valid area lat extents.
        /// </summary>
        double ValidAreaLatExtents { get; set; }

        /// <summary>
        /// Gets or sets the valid area long extents.
        /// </summary>
        double ValidAreaLongExtents { get; set; }

        /// <summary>
        /// Gets or sets the DX.
        /// </summary>
        double DX { get; set; }

        /// <summary>
        /// Gets or sets the DY.
        /// </summary>
        double DY { get; set; }

        /// <summary>
        /// Gets or sets the DZ.
        /// </summary>
        double DZ { get; set; }

        /// <summary>
        /// Gets or sets the RX.
        /// </summary>
        double RX { get; set; }

        /// <summary>
        /// Gets or sets the RY.
        /// </summary>
        double RY { get; set; }

        /// <summary>
        /// Gets or sets the RZ.
        /// </summary>
        double RZ { get; set; }

        /// <summary>
        /// Gets or sets the SF.
        /// </summary>
        double SF { get; set; }

        /// <summary>
        /// Gets or sets the molo badekas x.
        /// </summary>
        double MoloBadekasX { get; set; }

        /// <summary>
        /// Gets or sets the molo badekas y.
        /// </summary>
        double MoloBadekasY { get; set; }

        /// <summary>
        /// Gets or sets the molo badekas z.
        /// </summary>
        double MoloBadekasZ { get; set; }

        /// <summary>
        /// Gets or sets the source semi major axis.
        /// </summary>
        double SourceSemiMajorAxis { get; set; }

        /// <summary>
        /// Gets or sets the source semi minor axis.
        /// </summary>
        double SourceSemiMinorAxis { get; set; }

        /// <summary>
        /// Gets or sets the target semi major axis.
        /// </summary>
        double TargetSemiMajorAxis { get; set; }

        /// <summary>
        /// Gets or sets the target semi minor axis.
        /// </summary>
        double TargetSemiMinorAxis { get; set; }

        /// <summary>
        /// Gets or sets the horz7 p quality indicator.
        /// </summary>
        int Horz7PQualityIndicator { get; set; }

        /// <summary>
        /// Gets or sets the vert7 p quality indicator.
        /// </summary>
        int Vert7PQualityIndicator { get; set; }
    }
}
