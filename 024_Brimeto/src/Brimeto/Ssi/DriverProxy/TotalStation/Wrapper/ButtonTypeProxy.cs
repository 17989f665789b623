/*
 * Declares the driver-side enumerations for total station features, one enum per concept, most
 * with a short prefix on every member. None sets explicit values, so each member gets its position
 * from zero in declaration order, and reordering or inserting members changes the numbers of those
 * after it. Several enums reuse member names, which C# permits because members are scoped to their
 * enum.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
    /// <summary>
    /// Values run from BT_Twist = 0 to BT_Side = 4; default(ButtonTypeProxy) is BT_Twist.
    /// </summary>
    public enum ButtonTypeProxy
    {
        BT_Twist,
        BT_Up,
        BT_Down,
        BT_Enter,
        BT_Side
    }

    /// <summary>
    /// IT_TrunnionAxisError is 1; moving IT_OpticalCollimation below it would make it 0.
    /// </summary>
    public enum CorrectionValueTypeProxy
    {
        IT_OpticalCollimation,
        IT_TrunnionAxisError,
        IT_TrackerCollimation,
        IT_GreenHighPowerLaserCollimationError,
        IT_TiltOffset
    }
    
    /// <summary>
    /// Eight presets in clockwise order from DP_Up = 0, so DP_Down is 4 and DP_UpLeft is 7; adding
    /// a member after DP_Up would shift DP_Down to 5.
    /// </summary>
    public enum DirectionPresetProxy
    {
        DP_Up,
        DP_UpRight,
        DP_Right,
        DP_DownRight,
        DP_Down,
        DP_DownLeft,
        DP_Left,
        DP_UpLeft
    }

    public enum DisplayElementTypeProxy
    {
        DET_Text,
        DET_Bitmap
    }

    /// <summary>
    /// Values are ordered GPLM_Off = 0, GPLM_Low = 1, GPLM_High = 2, so default is GPLM_Off.
    /// </summary>
    public enum GreenHighPowerLaserModeProxy
    {
        GPLM_Off,
        GPLM_Low,
        GPLM_High
    }

    public enum GreenHighPowerLaserStateProxy
    {
        GPLS_Ok, 
        GPLS_Overheat, 
        GPLS_OverheatShutdown, 
        GPLS_Service 
    }

    public enum InstrumentFaceProxy
    {
        IF_Face1,
        IF_Face2
    }

    public enum JoystickTurnTypeProxy
    {
        JTT_VariableDirection,
        JTT_PresetDirection
    }

    public enum MeasurementModeProxy
    {
        MM_Fine,
        MM_Coarse
    }

    public enum MeasurementParameterTypeProxy
    {
        MPT_DistancePrecision,
        MPT_Mode
    }

    /// <summary>
    /// MS_Measuring is 0, so a default value of this type reads as measuring rather than not
    /// measuring.
    /// </summary>
    public enum MeasurementStateProxy
    {
        MS_Measuring,
        MS_NotMeasuring,
        MS_Cancelling
    }

    public enum MeasurementTypeProxy
    {
        MT_Angles,
        MT_AnglesAndDistance
    }

    public enum SearchModeProxy
    {
        SM_TargetByTarget,
        SM_CoarseAndFine,
        SM_Download
    }

    public enum SearchParameterTypeProxy
    {
        SPT_RelativeAngles,
        SPT_HorizontalAngle,
        SPT_AbsoluteAngles,
        SPT_SearchMode,
        SPT_SearchView,
        SPT_TargetMode
    }

    public enum SearchStateProxy
    {
        SS_Searching,
        SS_NotSearching
    }

    public enum SearchViewProxy
    {
        SV_WideView,
        SV_SmallView
    }

    public enum ServiceInfoTypeProxy
    {
        SIT_NextServiceDate,
        SIT_RuntimeInfo,
        SIT_RuntimeLeftInfo,
        SIT_ServiceRequiredInfo,
        SIT_LaserNeedsService,
        SIT_LaserLowPowerRuntime,
        SIT_LaserHighPowerRuntime
    }

    /// <summary>
    /// Unlike its neighbours these members carry no prefix; values run from Off = 0 to OnIfUnLocked
    /// = 6.
    /// </summary>
    public enum StatusLightStateProxy
    {
        Off,
        On,
        Slow,
        Fast,
        FastIfLocked,
        OnIfLocked,
        OnIfUnLocked
    }

    public enum StatusLightTypeProxy
    {
        RedLED,
        GreenLED,
        BlueLED,
        WhiteLED
    }

    /// <summary>
    /// TM_Prism also names a member of TrackingModeProxy as TM_Normal shares its prefix, so
    /// references must name the enum, as in TargetModeProxy.TM_Prism.
    /// </summary>
    public enum TargetModeProxy
    {
        TM_Prism,
        TM_Cateye,
        TM_Foil
    }

    /// <summary>
    /// TS_Locked is 0 here, while TiltStateProxy and TurningStateProxy also use the TS_ prefix with
    /// different meanings.
    /// </summary>
    public enum TargetStateProxy
    {
        TS_Locked,
        TS_Unlocked
    }

    /// <summary>
    /// The largest enum here, with 21 members from TT_DirectReflex = 0 to TT_Cateye360Degree = 20;
    /// TT_Prism is 3.
    /// </summary>
    public enum TargetTypeProxy
    {
        TT_DirectReflex,
        TT_DirectReflexHighPowerLaser,
        TT_DirectReflexAdvanced,
        TT_Prism,
        TT_PrismId,
        TT_PrismAdvanced,
        TT_Brimeto360,
        TT_Brimeto360Passive,
        TT_BrimetoMultiTrack,
        TT_BrimetoMultiTrackPassive,
        TT_BrimetoMultiTrackMachineControl,
        TT_PrismFinelock,
        TT_PrismFinelockLongRange,
        TT_PrismLongRange,
        TT_GreenHighPowerLaser,
        TT_BrimetoActiveTrack360,
        TT_PrismWithSize,
        TT_ReflectiveFoilSticker,
        TT_CateyeSticker,
        TT_Prism360Degree,
        TT_Cateye360Degree
    }

    /// <summary>
    /// TS_Ok is 0, so a default tilt state reads as OK.
    /// </summary>
    public enum TiltStateProxy
    {
        TS_Ok,
        TS_OutOfRange,
        TS_Unknown,
        TS_NeedsCalibration,
        TS_NeedsCheck
    }

    public enum Prism360DegreeTargetLockModeProxy
    {
        PTLM_Active,
        PTLM_ShortRangeOptimization
    }

    public enum TargetAimingParameterTypeProxy
    {
        TAPT_LostTargetFollowTime
    }

    public enum Brimeto360CheckIdModeProxy
    {
        TCID_Search,
        TCID_SearchAndMeasure,
        TCID_Always
    }

    public enum BrimetoMultiTrackCheckIdModeProxy
    {
        TMTCIM_Active,
        TMTCIM_SemiActive
    }

    public enum TrackingModeProxy
    {
        TM_Normal,
        TM_TenHz,
        TM_TwentyHz
    }

    /// <summary>
    /// Same order as TurningStateProxy, starting = 0 through not tracking = 3, but the two are
    /// separate types and do not convert implicitly.
    /// </summary>
    public enum TrackingStateProxy
    {
        OTS_Starting,
        OTS_Tracking,
        OTS_Stopping,
        OTS_NotTracking
    }

    public enum TSObservationTypeProxy
    {
        OT_AngleObservation,
        OT_DistanceObservation,
        OT_AngleObservationPrecision,
        OT_DistanceObservationPrecision,
        OT_AngleObservationAccuracy,
        OT_DistanceObservationAccuracy,
        OT_TiltObservation,
        OT_TimeObservation
    }

    public enum TrackLightStateProxy
    {
        TLS_On,
        TLS_Off
    }

    public enum TurnToFeatureTypeProxy
    {
        TTFT_Speed,
        TTFT_DualSpeed,
        TTFT_ServoFocus
    }

    public enum TurnToParameterTypeProxy
    {
        TTPT_Angle,
        TTPT_HorizontalAngle,
        TTPT_VerticalAngle
    }

    public enum TurnToStateProxy
    {
        TTS_Turning,
        TTS_NotTurning
    }

    public enum TurningStateProxy
    {
        TS_Starting,
        TS_Turning,
        TS_Stopping,
        TS_NotTurning
    }

    /// <summary>
    /// default(WorkingModeProxy) is WM_Manual, since it is member 0.
    /// </summary>
    public enum WorkingModeProxy
    {
        WM_Manual,
        WM_Searchlock,
        WM_Autolock
    }

    public enum RadioModeProxy
    {
        RM_Single,
        RM_Base
    }

}
