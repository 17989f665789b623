using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.InternalMotionSensor;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    ///     Holds the instances for all interface types supported by a total station.
    /// </summary>
    public class InterfaceTypeTotalStation : InterfaceType
    {
        /// <summary>
        ///     Instance for accessing an <see cref="ISsiMeasurement"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiMeasurement> Measurement = new InterfaceType<ISsiMeasurement>("Measurement");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiTracking"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiTracking> Tracking = new InterfaceType<ISsiTracking>("Tracking");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiSearch"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiSearch> Search = new InterfaceType<ISsiSearch>("Search");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiMultiTargetSearch"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiMultiTargetSearch> MultiTargetSearch = new InterfaceType<ISsiMultiTargetSearch>("MultiTargetSearch");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiTargets"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiTargets> Target = new InterfaceType<ISsiTargets>("Target");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiCorrectionValues"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiCorrectionValues> CorrectionValues = new InterfaceType<ISsiCorrectionValues>("CorrectionValues");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiTrackLight"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiTrackLight> TrackLight = new InterfaceType<ISsiTrackLight>("TrackLight");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiReticle"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiReticle> Reticle = new InterfaceType<ISsiReticle>("Reticle");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiReferenceCircle"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiReferenceCircle> ReferenceCircle = new InterfaceType<ISsiReferenceCircle>("ReferenceCircle");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiHorizontalAngleAdjustment"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiHorizontalAngleAdjustment> HorizontalAngleAdjustment = new InterfaceType<ISsiHorizontalAngleAdjustment>("HorizontalAngleAdjustment");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiLaserPlummet"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiLaserPlummet> LaserPlummet = new InterfaceType<ISsiLaserPlummet>("LaserPlummet");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiTargetAimingBeta"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiTargetAimingBeta> TargetAiming = new InterfaceType<ISsiTargetAimingBeta>("TargetAiming");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiFace"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiFace> Face = new InterfaceType<ISsiFace>("Face");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiIdleAngles"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiIdleAngles> IdleAngles = new InterfaceType<ISsiIdleAngles>("IdleAngles");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiServoFocus"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiServoFocus> ServoFocus = new InterfaceType<ISsiServoFocus>("ServoFocus");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiRadioConfigurationTS"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiRadioConfigurationTS> RadioConfigurationTS = new InterfaceType<ISsiRadioConfigurationTS>("RadioConfigurationTS");

        /// <summary>
        ///     Instance for accessing an <see cref="ISsiInternalMotionSensor"/> interface.
        /// </summary>
        public static readonly InterfaceType<ISsiInternalMotionSensor> InternalMotionSensor = new InterfaceType<ISsiInternalMotionSensor>("InternalMotionSensor");


        /// <summary>
        ///     Creates a new instance of the InterfaceTypeTotalStation.
        /// </summary>
        /// <param name="name">Name of the interface type. Only used for debugging.</param>
        protected InterfaceTypeTotalStation(string name) : base(name)
        {
        }
    }
}
