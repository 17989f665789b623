namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    /// <summary>
    ///     Identifies a kind of positioning observation.
    /// </summary>
    public class ObservationType
    {
        /// <summary>
        /// Observation type of an <see cref="ICoordinateObservation"/>.
        /// </summary>
        public static readonly ObservationType<ICoordinateObservation> Coordinate = new ObservationType<ICoordinateObservation>("Coordinate");

        /// <summary>
        /// Observation type of an <see cref="ICorrectionAgeObservation"/>.
        /// </summary>
        public static readonly ObservationType<ICorrectionAgeObservation> CorrectionAge = new ObservationType<ICorrectionAgeObservation>("CorrectionAge");

        /// <summary>
        /// Observation type of an <see cref="IDilutionOfPrecisionObservation"/>.
        /// </summary>
        public static readonly ObservationType<IDilutionOfPrecisionObservation> DilutionOfPrecision = new ObservationType<IDilutionOfPrecisionObservation>("DilutionOfPrecision");

        /// <summary>
        /// Observation type of an <see cref="IEpochObservation"/>.
        /// </summary>
        public static readonly ObservationType<IEpochObservation> Epoch = new ObservationType<IEpochObservation>("Epoch");

        /// <summary>
        /// Observation type of an <see cref="IExtendedDilutionOfPrecisionObservation"/>.
        /// </summary>
        public static readonly ObservationType<IExtendedDilutionOfPrecisionObservation> ExtendedDilutionOfPrecision = new ObservationType<IExtendedDilutionOfPrecisionObservation>("ExtendedDilutionOfPrecision");

        /// <summary>
        /// Observation type of an <see cref="IGeoidUndulationObservation"/>.
        /// </summary>
        public static readonly ObservationType<IGeoidUndulationObservation> GeoidUndulation = new ObservationType<IGeoidUndulationObservation>("GeoidUndulation");

        /// <summary>
        /// Observation type of an <see cref="IGpsTimeObservation"/>.
        /// </summary>
        public static readonly ObservationType<IGpsTimeObservation> GpsTime = new ObservationType<IGpsTimeObservation>("GpsTime");

        /// <summary>
        /// Observation type of an <see cref="IGroundCoordinateObservation"/>.
        /// </summary>
        public static readonly ObservationType<IGroundCoordinateObservation> GroundCoordinate = new ObservationType<IGroundCoordinateObservation>("GroundCoordinate");

        /// <summary>
        /// Observation type of an <see cref="IGroundPrecisionObservation"/>.
        /// </summary>
        public static readonly ObservationType<IGroundPrecisionObservation> GroundPrecision = new ObservationType<IGroundPrecisionObservation>("GroundPrecision");

        /// <summary>
        /// Observation type of an <see cref="IIMUAlignmentStatusObservation"/>.
        /// </summary>
        public static readonly ObservationType<IIMUAlignmentStatusObservation> IMUAlignmentStatus = new ObservationType<IIMUAlignmentStatusObservation>("IMUAlignmentStatus");

        /// <summary>
        /// Observation type of an <see cref="IMagneticDisturbanceObservation"/>.
        /// </summary>
        public static readonly ObservationType<IMagneticDisturbanceObservation> MagneticDisturbance = new ObservationType<IMagneticDisturbanceObservation>("MagneticDisturbance");

        /// <summary>
        /// Observation type of an <see cref="IPositionSigmaObservation"/>.
        /// </summary>
        public static readonly ObservationType<IPositionSigmaObservation> PositionSigma = new ObservationType<IPositionSigmaObservation>("PositionSigma");

        /// <summary>
        /// Observation type of an <see cref="IPrecisionObservation"/>.
        /// </summary>
        public static readonly ObservationType<IPrecisionObservation> Precision = new ObservationType<IPrecisionObservation>("Precision");

        /// <summary>
        /// Observation type of an <see cref="IRTXPositionTypeObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRTXPositionTypeObservation> RTXPositioningType = new ObservationType<IRTXPositionTypeObservation>("RTXPositioningType");

        /// <summary>
        /// Observation type of an <see cref="IRTXVelocityObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRTXVelocityObservation> RTXVelocity = new ObservationType<IRTXVelocityObservation>("RTXVelocity");

        /// <summary>
        /// Observation type of an <see cref="IRatioAtInitializationObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRatioAtInitializationObservation> RatioAtInitialization = new ObservationType<IRatioAtInitializationObservation>("RatioAtInitialization");

        /// <summary>
        /// Observation type of an <see cref="IReferenceSourceObservation"/>.
        /// </summary>
        public static readonly ObservationType<IReferenceSourceObservation> ReferenceSource = new ObservationType<IReferenceSourceObservation>("ReferenceSource");

        /// <summary>
        /// Observation type of an <see cref="IReferenceSystemObservation"/>.
        /// </summary>
        public static readonly ObservationType<IReferenceSystemObservation> ReferenceSystem = new ObservationType<IReferenceSystemObservation>("ReferenceSystem");

        /// <summary>
        /// Observation type of an <see cref="IRmsObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRmsObservation> Rms = new ObservationType<IRmsObservation>("Rms");

        /// <summary>
        /// Observation type of an <see cref="IRtkProgressObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRtkProgressObservation> RtkProgress = new ObservationType<IRtkProgressObservation>("RtkProgress");

        /// <summary>
        /// Observation type of an <see cref="IRtkStatusObservation"/>.
        /// </summary>
        public static readonly ObservationType<IRtkStatusObservation> RtkStatus = new ObservationType<IRtkStatusObservation>("RtkStatus");

        /// <summary>
        /// Observation type of an <see cref="ISatellitesObservation"/>.
        /// </summary>
        public static readonly ObservationType<ISatellitesObservation> Satellites = new ObservationType<ISatellitesObservation>("Satellites");

        /// <summary>
        /// Observation type of an <see cref="ISolutionTypeObservation"/>.
        /// </summary>
        public static readonly ObservationType<ISolutionTypeObservation> SolutionType = new ObservationType<ISolutionTypeObservation>("SolutionType");

        /// <summary>
        /// Observation type of an <see cref="ITiltObservation"/>.
        /// </summary>
        public static readonly ObservationType<ITiltObservation> Tilt = new ObservationType<ITiltObservation>("Tilt");

        /// <summary>
        /// Observation type of an <see cref="ITiltPrecisionObservation"/>.
        /// </summary>
        public static readonly ObservationType<ITiltPrecisionObservation> TiltPrecision = new ObservationType<ITiltPrecisionObservation>("TiltPrecision");

        /// <summary>
        /// Observation type of an <see cref="IVCVObservation"/>.
        /// </summary>
        public static readonly ObservationType<IVCVObservation> VCV = new ObservationType<IVCVObservation>("VCV");

        /// <summary>
        /// Observation type of an <see cref="IVelocityObservation"/>.
        /// </summary>
        public static readonly ObservationType<IVelocityObservation> Velocity = new ObservationType<IVelocityObservation>("Velocity");

        private readonly string name;

        /// <summary>
        ///     Creates a new instance of the ObservationType.
        /// </summary>
        /// <param name="name">Name of the type. Only used for debugging.</param>
        protected ObservationType(string name)
        {
            this.name = name;
        }

        /// <summary>
        ///     Returns the name of the type.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
