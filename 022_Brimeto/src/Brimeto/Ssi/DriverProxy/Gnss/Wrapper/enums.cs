/*
 * Integer-backed enums for the GNSS wrapper layer. Most number their members implicitly from zero
 * in declaration order, so a member's position is its value: inserting or reordering members
 * shifts every value after it, while appending keeps existing values. A few set explicit values,
 * and several declare no members. AntennaTypeProxy is paired with AntennaType by an explicit table
 * in the antenna bridge, and MeasurementMethodProxy is the value side of MeasurementMethodMap.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  /// <summary>
  /// Internal is 0 and External is 1, which also makes Internal the default value.
  /// </summary>
  public enum AntennaTypeProxy
  {
    Internal,
    External
  }

  /// <summary>
  /// Values run from 0 to 14. RTCM30 is 3, but RTCM32 is 10 because it comes after the CMR members,
  /// so the numbers do not group by format family.
  /// </summary>
  public enum CorrectionDataFormatProxy
  {
    CorrectionDataFormat_RTCM21,
    CorrectionDataFormat_RTCM22,
    CorrectionDataFormat_RTCM23,
    CorrectionDataFormat_RTCM30,
    CorrectionDataFormat_RTCMVRS,
    CorrectionDataFormat_RTCMFKP,
    CorrectionDataFormat_CMR,
    CorrectionDataFormat_CMRPLUS,
    CorrectionDataFormat_CMRX,
    CorrectionDataFormat_CMRVRS,
    CorrectionDataFormat_RTCM32,
    CorrectionDataFormat_ATOM_STANDARD,
    CorrectionDataFormat_ATOM_COMPACT,
    CorrectionDataFormat_ATOM_SCOMPACT,
    CorrectionDataFormat_CMRXVRS
  }

  /// <summary>
  /// Values run from 0 for NTRIP to 13 for PPP_Service.
  /// </summary>
  public enum CorrectionDataSourceTypeProxy
  {
    CorrectionDataSourceType_NTRIP,
    CorrectionDataSourceType_GSMInternal,
    CorrectionDataSourceType_GSM,
    CorrectionDataSourceType_RadioRover,
    CorrectionDataSourceType_RadioBase,
    CorrectionDataSourceType_BluetoothRover,
    CorrectionDataSourceType_BluetoothBase,
    CorrectionDataSourceType_RTXViaSatellite,
    CorrectionDataSourceType_NTRIPWithVRSPosition,
    CorrectionDataSourceType_DirectIP,
    CorrectionDataSourceType_DirectIPBase,
    CorrectionDataSourceType_RTXViaIP,
    CorrectionDataSourceType_BrimetoHub,
    CorrectionDataSourceType_PPP_Service
  }

  /// <summary>
  /// EBS_Ok is 0, so a default or zero-filled value reads as Ok.
  /// </summary>
  public enum ElectronicBubbleStateProxy
  {
    EBS_Ok,
    EBS_NeedsCalibration,
    EBS_CalibrationExpired
  }

  /// <summary>
  /// Has 25 members numbered 0 to 24; OT_Coordinate is 0 and OT_IMUAlignmentStatus is 24.
  /// </summary>
  public enum GNSSObservationTypeProxy
  {
    OT_Coordinate,
    OT_SolutionType,
    OT_RMS,
    OT_Precision,
    OT_Satellites,
    OT_DilutionOfPrecision,
    OT_Epoch,
    OT_GPSTime,
    OT_CorrectionAge,
    OT_RTKStatus,
    OT_ReferenceSystem,
    OT_ExtendedDilutionOfPrecision,
    OT_GNSSTilt,
    OT_GroundCoordinate,
    OT_GroundPrecision,
    OT_TiltPrecision,
    OT_MagneticDisturbance,
    OT_Velocity,
    OT_VCV,
    OT_RatioAtInitialization,
    OT_PositionSigma,
    OT_RTXPositionType,
    OT_RTXVelocity,
    OT_GeoidUndulation,
    OT_IMUAlignmentStatus
  }

  /// <summary>
  /// Values run from GPRSNTRIP_Prepare at 0 to GPRSNTRIP_RTXViaSatelliteRunning at 15.
  /// </summary>
  public enum GPRSNtripStartStatusProxy
  {
    GPRSNTRIP_Prepare,
    GPRSNTRIP_CheckPPP,
    GPRSNTRIP_InitPPP,
    GPRSNTRIP_CheckPin,
    GPRSNTRIP_StartPPP,
    GPRSNTRIP_PPPRunning,
    GPRSNTRIP_InitNTRIP,
    GPRSNTRIP_StartNTRIP,
    GPRSNTRIP_WaitCorrectiondata,
    GPRSNTRIP_NTRIPRunning,
    GPRSNTRIP_GetSourceTable,
    GPRSNTRIP_GetSourceTableCount,
    GPRSNTRIP_StartRTXViaIP,
    GPRSNTRIP_RTXViaIPRunning,
    GPRSNTRIP_StartRTXViaSatellite,
    GPRSNTRIP_RTXViaSatelliteRunning
  }
  /// <summary>
  /// Values run from GSMModem_Prepare at 0 to GSMModem_Connected at 6.
  /// </summary>
  public enum GSMModemDialStatusProxy
  {
    GSMModem_Prepare,
    GSMModem_Init,
    GSMModem_CheckPin,
    GSMModem_CheckNetWork,
    GSMModem_Dialing,
    GSMModem_HangingUp,
    GSMModem_Connected
  }

  /// <summary>
  /// IMUAS_Unitialized is 0 and is the default; IMUAS_FullNavigationMode is 4.
  /// </summary>
  public enum IMUAlignmentStatusProxy
  {
    IMUAS_Unitialized,
    IMUAS_CoarseLeveling,
    IMUAS_DegradedSolution,
    IMUAS_Aligned,
    IMUAS_FullNavigationMode
  }

  /// <summary>
  /// Values run from InternalInternet at 0 to Satellite at 9.
  /// </summary>
  public enum LinkParameterTypeProxy
  {
    LinkParameterType_InternalInternet,
    LinkParameterType_ControllerInternet,
    LinkParameterType_InternalModem,
    LinkParameterType_ControllerModem,
    LinkParameterType_BluetoothModem,
    LinkParameterType_InternalRadio,
    LinkParameterType_ExternalRadio,
    LinkParameterType_InternalBluetooth,
    LinkParameterType_RTXSatellite,
    LinkParameterType_Satellite
  }

  /// <summary>
  /// Active is 0, so default(LogActivityStateProxy) means active, not inactive.
  /// </summary>
  public enum LogActivityStateProxy
  {
    LogActivityState_Active,
    LogActivityState_Inactive
  }

  /// <summary>
  /// Values run from LogFile at 0 to PostProcessingAssessment at 9.
  /// </summary>
  public enum LogParameterTypeProxy
  {
    LogParameterType_LogFile,
    LogParameterType_LogDuration,
    LogParameterType_LogAntennaHeight,
    LogParameterType_LogPointName,
    LogParameterType_LogPointCode,
    LogParameterType_LogInterval,
    LogParameterType_LogStartTime,
    LogParameterType_LogFastStaticTime,
    LogParameterType_LogDiagnostic,
    LogParameterType_PostProcessingAssessment
  }

  /// <summary>
  /// Values run from LogInfo_LogState at 0 to LogInfo_PostProcessingAssessment at 18; for example,
  /// LogInfo_AntennaHeight is 13.
  /// </summary>
  public enum LoggingInfoTypeProxy
  {
    LogInfo_LogState,
    LogInfo_LoggingTime,
    LogInfo_LogTimeToGo,
    LogInfo_LogStartTime,
    LogInfo_LogFileInfo,
    LogInfo_SurveyMotionState,
    LogInfo_SurveyMode,
    LogInfo_SessionState,
    LogInfo_SurveyType,
    LogInfo_AvailableMemory,
    LogInfo_LoggingTimeFastStatic,
    LogInfo_SessionName,
    LogInfo_PointName,
    LogInfo_AntennaHeight,
    LogInfo_ElevationMask,
    LogInfo_StaticEpochs,
    LogInfo_EpochInterval,
    LogInfo_Antenna,
    LogInfo_PostProcessingAssessment
  }

  /// <summary>
  /// AntennaPhaseCenter takes 0, so each numbered member is one above its suffix:
  /// MeasurementMethod_0 is 1 and MeasurementMethod_9 is 10.
  /// </summary>
  public enum MeasurementMethodProxy
  {
    MeasurementMethod_AntennaPhaseCenter,
    MeasurementMethod_0,
    MeasurementMethod_1,
    MeasurementMethod_2,
    MeasurementMethod_3,
    MeasurementMethod_4,
    MeasurementMethod_5,
    MeasurementMethod_6,
    MeasurementMethod_7,
    MeasurementMethod_8,
    MeasurementMethod_9
  }

  /// <summary>
  /// MS_Roving is 0 and is the default.
  /// </summary>
  public enum MotionStateProxy
  {
    MS_Roving,
    MS_Static,
    MS_PoleTipStatic
  }

  /// <summary>
  /// Nmea_SerialOne is 0 and Nmea_Controller is 5.
  /// </summary>
  public enum NmeaDevicePortProxy
  {
    Nmea_SerialOne,
    Nmea_SerialTwo,
    Nmea_BluetoothOne,
    Nmea_BluetoothTwo,
    Nmea_BluetoothThree,
    Nmea_Controller
  }

  /// <summary>
  /// Off is 0. After it, the names run from the shortest interval, TwentyHz at 1, to the longest,
  /// TenMinutes at 13.
  /// </summary>
  public enum OutputRateProxy
  {
    OutputRate_Off,
    OutputRate_TwentyHz,
    OutputRate_TenHz,
    OutputRate_FiveHz,
    OutputRate_TwoHz,
    OutputRate_OneHz,
    OutputRate_TwoSeconds,
    OutputRate_FiveSeconds,
    OutputRate_TenSeconds,
    OutputRate_FifteenSeconds,
    OutputRate_ThirtySeconds,
    OutputRate_SixtySeconds,
    OutputRate_FiveMinutes,
    OutputRate_TenMinutes
  }

  /// <summary>
  /// Parity_None is 0 and is the default.
  /// </summary>
  public enum ParityProxy
  {
    Parity_None,
    Parity_Odd,
    Parity_Even
  }

  /// <summary>
  /// Numbering starts at 1, so OneHz is 1, FiveHz is 2 and TenHz is 3. The values are not rates in
  /// hertz, and the default value 0 names no member.
  /// </summary>
  public enum PositionRateProxy
  {
    PositionRate_OneHz = 1,
    PositionRate_FiveHz,
    PositionRate_TenHz
  }

  /// <summary>
  /// PPT_MotionState is 0 and PPT_PositionRate is 1.
  /// </summary>
  public enum PositioningParameterTypeProxy
  {
    PPT_MotionState,
    PPT_PositionRate
  }

  /// <summary>
  /// Values run from RP_TrimTalk450S at 0 to RP_Satel at 6.
  /// </summary>
  public enum RadioProtocolTypeProxy
  {
    RP_TrimTalk450S,
    RP_TrimMark3,
    RP_TrimMark2,
    RP_TT450S_HW,
    RP_Transparent,
    RP_TransparentFST,
    RP_Satel
  }

  /// <summary>
  /// RS_High is 0 and RS_Off is 3, so the default value is High.
  /// </summary>
  public enum RadioSensitivityModeProxy
  {
    RS_High,
    RS_Medium,
    RS_Low,
    RS_Off
  }

  /// <summary>
  /// Every value is explicit and the numbers have gaps, so an integer such as 8 casts to an unnamed
  /// value. New members need their own explicit numbers.
  /// </summary>
  public enum RTKErrorStatusProxy
  {
    RTKES_RadioLinkDown = 5,
    RTKES_DataNotSynced = 6,
    RTKES_NoBaseStation = 7,
    RTKES_LowRefStationSVSignalStrength = 9,
    RTKES_LowRoverSVSignalStrength = 10,
    RTKES_WaitingForL2BaseData = 11,
    RTKES_WaitingForL2SVsAtRover = 12,
    RTKES_RMSExceedsLimit = 14,
    RTKES_PDOPExceedsMask = 15,
    RTKES_RTKUnableToInitialize = 19,
    RTKES_LessThan5SVs = 22,
    RTKES_InsufficientAveraging = 23,
    RTKES_InsufficientL2Measurement = 24,
    RTKES_NewBaseStationDetectedWait = 31,
    RTKES_NoRTXOffshore = 100
  }

  /// <summary>
  /// XFill is 0, UserIdentification is 1 and PPP_Service is 2.
  /// </summary>
  public enum RTKFeatureTypeProxy
  {
    RTKFeatureType_XFill,
    RTKFeatureType_UserIdentification,
    RTKFeatureType_PPP_Service
  }

  /// <summary>
  /// RTXAUTO is 0 and is the default.
  /// </summary>
  public enum RTXDataStreamProxy
  {
    RTXDataStream_RTXAUTO,
    RTXDataStream_RTXIP,
    RTXDataStream_RTXEU,
    RTXDataStream_RTXNA
  }

  /// <summary>
  /// Values run from RIS_NotInitializable at 0 to RIS_Initialized at 3.
  /// </summary>
  public enum RTXInitializationStateProxy
  {
    RIS_NotInitializable,
    RIS_Initializable,
    RIS_Initializing,
    RIS_Initialized
  }

  /// <summary>
  /// Explicit values from 1 to 5, so the default value 0 names no member.
  /// </summary>
  public enum RTXPositionTypeProxy
  {
    PT_CenterPointFastInit = 1,
    PT_CenterPoint = 2,
    PT_RangePoint = 3,
    PT_FieldPoint = 4,
    PT_ViewPoint = 5
  }

  /// <summary>
  /// Off is 0 and Unknown is last at 42. ITRF2014 sits at 27 instead of next to ITRF2008 at 13, so
  /// the numbers follow declaration order, not the year.
  /// </summary>
  public enum ReferenceFrameProxy
  {
    ReferenceFrame_Off,
    ReferenceFrame_NAD83,
    ReferenceFrame_ITRF1988,
    ReferenceFrame_ITRF1989,
    ReferenceFrame_ITRF1990,
    ReferenceFrame_ITRF1991,
    ReferenceFrame_ITRF1992,
    ReferenceFrame_ITRF1993,
    ReferenceFrame_ITRF1994,
    ReferenceFrame_ITRF1996,
    ReferenceFrame_ITRF1997,
    ReferenceFrame_ITRF2000,
    ReferenceFrame_ITRF2005,
    ReferenceFrame_ITRF2008,
    ReferenceFrame_NAD83CSRS,
    ReferenceFrame_NAD83CORS96,
    ReferenceFrame_ETRS89,
    ReferenceFrame_ETRF2000R05,
    ReferenceFrame_GDA94,
    ReferenceFrame_SIRGAS2000,
    ReferenceFrame_SIRGAS95,
    ReferenceFrame_SIRGASCON,
    ReferenceFrame_NAD832011,
    ReferenceFrame_NAD83MA11,
    ReferenceFrame_NAD83PA11,
    ReferenceFrame_CGCS2000,
    ReferenceFrame_NZGD2000,
    ReferenceFrame_ITRF2014,
    ReferenceFrame_JGD2000,
    ReferenceFrame_POSGAR07,
    ReferenceFrame_RGF93v2,
    ReferenceFrame_EST97,
    ReferenceFrame_RGAF09,
    ReferenceFrame_RGFG95,
    ReferenceFrame_RGNC9193,
    ReferenceFrame_RGR92,
    ReferenceFrame_RGTAAF07,
    ReferenceFrame_MAGNASIRGAS,
    ReferenceFrame_NAD83CSRS2002,
    ReferenceFrame_NAD83CSRS2010,
    ReferenceFrame_NAD83CSRS1997,
    ReferenceFrame_GDA2020,
    ReferenceFrame_Unknown
  }

  /// <summary>
  /// Declares no members, so every value, including the default 0, is an unnamed integer.
  /// SatelliteTypeProxy, SolutionTypeProxy, SurveyTypeProxy, TectonicPlateProxy,
  /// TiltSensorCalibrationStateProxy and XFillRTXStateProxy are the same.
  /// </summary>
  public enum RtcmDatumCalculationTypeProxy
  {
  }

  /// <summary>
  /// RHIT_Geometric is 0 and RHIT_UnknownGeoid is 3.
  /// </summary>
  public enum RtcmHeightIndicationTypeProxy
  {
    RHIT_Geometric,
    RHIT_WGS84Physical,
    RHIT_LocalPhysical,
    RHIT_UnknownGeoid
  }

  /// <summary>
  /// Unlike the other enums, the members carry no prefix; MinElevation is 0 and TrackIRNSS is 9.
  /// </summary>
  public enum SatelliteMaskParameterTypeProxy
  {
    MinElevation,
    TrackGPS,
    TrackGLONASS,
    TrackGalileo,
    TrackBeiDou,
    TrackQZSS,
    TrackL2C,
    TrackL5,
    TrackSBAS,
    TrackIRNSS
  }

  public enum SatelliteTypeProxy
  {
  }

  /// <summary>
  /// SessionState_Active is 0, so the default value reads as active.
  /// </summary>
  public enum SessionStateProxy
  {
    SessionState_Active,
    SessionState_Ready,
    SessionState_Waiting
  }

  public enum SolutionTypeProxy
  {
  }

  /// <summary>
  /// Values run from StaticSingle at 0 to FastStaticOnController at 6.
  /// </summary>
  public enum SurveyLogSessionTypeProxy
  {
    SurveyLogSessionType_StaticSingle,
    SurveyLogSessionType_ScheduledStaticSingle,
    SurveyLogSessionType_FastStatic,
    SurveyLogSessionType_Check,
    SurveyLogSessionType_Continue,
    SurveyLogSessionType_StaticSingleOnController,
    SurveyLogSessionType_FastStaticOnController
  }

  /// <summary>
  /// SurveyMode_Auto is 0 and SurveyMode_NoSurvey is 3.
  /// </summary>
  public enum SurveyModeProxy
  {
    SurveyMode_Auto,
    SurveyMode_Manual,
    SurveyMode_Scheduled,
    SurveyMode_NoSurvey
  }

  /// <summary>
  /// SurveyMotionState_Undefined is 0 and is the default.
  /// </summary>
  public enum SurveyMotionStateProxy
  {
    SurveyMotionState_Undefined,
    SurveyMotionState_Roving,
    SurveyMotionState_Static,
    SurveyMotionState_ForceRoving,
    SurveyMotionState_FastStatic,
    SurveyMotionState_StaticKBI
  }

  /// <summary>
  /// SurveyState_NotRunning is 0 and SurveyState_LinkDown is 4.
  /// </summary>
  public enum SurveyStateProxy
  {
    SurveyState_NotRunning,
    SurveyState_Starting,
    SurveyState_Running,
    SurveyState_Ending,
    SurveyState_LinkDown
  }

  public enum SurveyTypeProxy
  {
  }

  public enum TectonicPlateProxy
  {
  }

  /// <summary>
  /// Starts at 0, unlike PositionRateProxy. TiltRate_OneHz is 0 while PositionRate_OneHz is 1, so
  /// the two cannot be converted into each other by integer value.
  /// </summary>
  public enum TiltRateProxy
  {
    TiltRate_OneHz,
    TiltRate_FiveHz,
    TiltRate_TenHz
  }

  public enum TiltSensorCalibrationStateProxy
  {
  }

  public enum XFillRTXStateProxy
  {
  }

  /// <summary>
  /// XFillState_NotReady is 0 and is the default.
  /// </summary>
  public enum XFillStateProxy
  {
    XFillState_NotReady,
    XFillState_Ready,
    XFillState_Running
  }
}
