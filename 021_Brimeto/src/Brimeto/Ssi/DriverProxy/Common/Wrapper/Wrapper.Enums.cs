/* ***************************************************
 * This Code File is Generated!
 * All Changes to this File will be overwritten with 
 * every call of the Code Generator!
 * ***************************************************/

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
  #region namespace DriverWrapper
  /// <summary>
  /// Every enum below gives each member an explicit value, numbered consecutively from 0 in
  /// declaration order. Because an enum's default value is 0, an unassigned field of any of these
  /// types reads as its first member, for example AA_ChangeFace here.
  /// </summary>
  public enum AutomaticActionProxy
  {
    AA_ChangeFace = 0,

    AA_Measure = 1,

    AA_AimToTarget = 2,

    AA_CalibrateTilt = 3,

    AA_Initiate = 4,
  }

  public enum BatteryChargingStateProxy
  {
    BCS_NotSupported = 0,

    BCS_Charging = 1,

    BCS_NotCharging = 2,
  }

  public enum BatteryStateProxy
  {
    BS_Unknown = 0,

    BS_Ok = 1,

    BS_Low = 2,

    BS_Critical = 3,
  }

  /// <summary>
  /// With a single member, default(CalibrationParameterTypeProxy) is CPT_IgnoreWarning. The CPT_
  /// prefix recurs in ConnectionParameterTypeProxy, but C# requires the enum name before a member,
  /// so the two do not clash.
  /// </summary>
  public enum CalibrationParameterTypeProxy
  {
    CPT_IgnoreWarning = 0,
  }

  public enum CalibrationRequirementTypeProxy
  {
    CalibrationRequirement_VertialAngle = 0,

    CalibrationRequirement_SlopeDistance = 1,
  }

  public enum CalibrationResultTypeProxy
  {
    CRT_CollimationError = 0,

    CRT_TrunnionAxisError = 1,

    CRT_GreenHighPowerLaserCollimationError = 2,
  }

  /// <summary>
  /// Shares the CS_ prefix with ConnectionStateProxy, so code must name the type, as
  /// ConnectionStateMapping does with ConnectionStateProxy.CS_CONNECTED.
  /// </summary>
  public enum CalibrationStateProxy
  {
    CS_Idle = 0,

    CS_Prepare = 1,

    CS_WaitForConfirm = 2,

    CS_Canceled = 3,

    CS_Running = 4,

    CS_Complete = 5,
  }

  public enum CalibrationStepTypeProxy
  {
    CST_Manual = 0,

    CST_Automatic = 1,

    CST_Result = 2,
  }

  /// <summary>
  /// Ten members, 0 through 9, with CT_None last, so an unset field reads as
  /// CT_CompensatorCalibration rather than CT_None. The CT_ prefix is shared with
  /// ConnectionTypeProxy.
  /// </summary>
  public enum CalibrationTypeProxy
  {
    CT_CompensatorCalibration = 0,

    CT_AutolockCalibration = 1,

    CT_AutolockAutomaticCalibration = 2,

    CT_CollimationErrorCalibration = 3,

    CT_TrunnionAxisErrorCalibration = 4,

    CT_GreenHighPowerLaserCalibration = 5,

    CT_TiltSensorCalibration = 6,

    CT_MagnetometerCalibration = 7,

    CT_MagnetometerAllignment = 8,

    CT_None = 9,
  }

  public enum ConnectionParameterTypeProxy
  {
    CPT_BluetoothSettings = 0,

    CPT_WifiSettings = 1,

    CPT_TCPIPSettings = 2,

    CPT_RadioSettings = 3,

    CPT_SerialSettings = 4,

    CPT_USBSettings = 5,

    CPT_PukSettings = 6,

    CPT_PinSettings = 7,

    CPT_SerialNumberSettings = 8,

    CPT_DiagnosticSettings = 9,
  }

  /// <summary>
  /// ConnectionStateMapping pairs the first five members one-to-one with ConnectionState. Its
  /// ToConnectionState rewrites CS_LINKTEMPDOWN (5) to CS_LINKDOWN (4) before the lookup, so both
  /// become ConnectionState.LinkDown. An unset field holds 0, which is CS_CONNECTED.
  /// </summary>
  public enum ConnectionStateProxy
  {
    CS_CONNECTED = 0,

    CS_CONNECTING = 1,

    CS_DISCONNECTED = 2,

    CS_DISCONNECTING = 3,

    CS_LINKDOWN = 4,

    CS_LINKTEMPDOWN = 5,
  }

  /// <summary>
  /// Twenty members, 0 through 19. Values 0 to 8 carry no INTERNAL in their names, and every value
  /// from 9 to 19 begins with CT_INTERNAL.
  /// </summary>
  public enum ConnectionTypeProxy
  {
    CT_BLUETOOTH = 0,

    CT_WIFI = 1,

    CT_TCPIP = 2,

    CT_BLUETOOTHRADIO = 3,

    CT_USB = 4,

    CT_SERIAL = 5,

    CT_ONBOARD_SERIAL = 6,

    CT_EMPOWER = 7,

    CT_RADIO = 8,

    CT_INTERNAL = 9,

    CT_INTERNAL_USB = 10,

    CT_INTERNAL_SERIAL = 11,

    CT_INTERNAL_BLUETOOTHSOCKET = 12,

    CT_INTERNAL_TCPIP = 13,

    CT_INTERNAL_BLUETOOTHRADIO = 14,

    CT_INTERNAL_RADIO = 15,

    CT_INTERNAL_BLUETOOTHRADIOBASE = 16,

    CT_INTERNAL_RADIOBASE = 17,

    CT_INTERNAL_DEVICESERVER = 18,

    CT_INTERNAL_SERIALVIAIP = 19,
  }

  public enum DisconnectModeProxy
  {
    DM_KeepRunning = 0,

    DM_Restart = 1,

    DM_ShutDown = 2,

    DM_RestartCommunication = 3,
  }

  public enum ExternalPowerStateProxy
  {
    EPS_Unknown = 0,

    EPS_Ok = 1,

    EPS_Critical = 2,
  }

  public enum FrameTypeProxy
  {
    FT_Rectangular = 0,

    FT_RectangularHorizontalComplementary = 1,

    FT_Polygonal = 2,

    FT_Full = 3,

    FT_Ring = 4,

    FT_Dome = 5,
  }

  public enum LicenseTypeProxy
  {
    LicenseType_V1 = 0,

    LicenseType_V2 = 1,
  }

  public enum ManualActionProxy
  {
    MA_AimToTarget = 0,

    MA_Rotate3D = 1,

    MA_Rotate = 2,

    MA_MeasureLoop = 3,
  }

  public enum PowerSourceTypeProxy
  {
    PST_InternalBattery = 0,

    PST_RadioBattery = 1,

    PST_ExternalPower = 2,
  }

  public enum SensorPropertyTypeProxy
  {
    SPT_Firmware = 0,

    SPT_Model = 1,

    SPT_Name = 2,

    SPT_SerialNumber = 3,

    SPT_ReceiverId = 4,

    SPT_NumberOfChannels = 5,

    SPT_InstalledMemory = 6,

    SPT_FirmwareWarrantyDate = 7,

    SPT_FirmwareUpdateRecommended = 8,
  }

  public enum SerialEventProxy
  {
    SE_NONE = 0,

    SE_BREAK = 1,

    SE_CTS = 2,

    SE_DSR = 3,

    SE_DCD = 4,

    SE_RING = 5,
  }

  /// <summary>
  /// Fifty-one members, 0 through 50, each named IT_Ssi plus a suffix. Casting an int such as 51 to
  /// this type raises no error but gives an unnamed value, for which Enum.IsDefined returns false.
  /// </summary>
  public enum SsiInterfaceTypeProxy
  {
    IT_SsiSensorProperties = 0,

    IT_SsiServiceInfo = 1,

    IT_SsiInstrumentAccuracies = 2,

    IT_SsiPpmCorrectionParameter = 3,

    IT_SsiRadioConfigurationTS = 4,

    IT_SsiRadioConfigurationGnss = 5,

    IT_SsiStartupConfiguration = 6,

    IT_SsiAntenna = 7,

    IT_SsiCommunicationQualityBeta = 8,

    IT_SsiDisplay = 9,

    IT_SsiFirmwareUpdate = 10,

    IT_SsiAuthentication = 11,

    IT_SsiPower = 12,

    IT_SsiPressure = 13,

    IT_SsiTemperature = 14,

    IT_SsiOptionCode = 15,

    IT_SsiSatellites = 16,

    IT_SsiIdleAngles = 17,

    IT_SsiTilt = 18,

    IT_SsiTiltCompensator = 19,

    IT_SsiCalibration = 20,

    IT_SsiElectronicBubble = 21,

    IT_SsiCorrectionValues = 22,

    IT_SsiStatusLight = 23,

    IT_SsiTrackLight = 24,

    IT_SsiReticle = 25,

    IT_SsiHorizontalAngleAdjustment = 26,

    IT_SsiLaserPlummet = 27,

    IT_SsiServo = 28,

    IT_SsiServoFocus = 29,

    IT_SsiFace = 30,

    IT_SsiJoystick = 31,

    IT_SsiTargets = 32,

    IT_SsiTargetAiming = 33,

    IT_SsiSearch = 34,

    IT_SsiMultiTargetSearch = 35,

    IT_SsiMeasurement = 36,

    IT_SsiTracking = 37,

    IT_SsiRTKSurvey = 38,

    IT_SsiRTKInitialization = 39,

    IT_SsiRTXQuickStart = 40,

    IT_SsiDataLogSurvey = 41,

    IT_SsiReceiverFiles = 42,

    IT_SsiPositioning = 43,

    IT_SsiTiltedMeasurement = 44,

    IT_SsiScan = 45,

    IT_SsiVision = 46,

    IT_SsiNmeaOutput = 47,

    IT_SsiSubscriptions = 48,

    IT_SsiSessionInfo = 49,

    IT_SsiDiagnostics = 50,
  }

  public enum StartupModeProxy
  {
    SM_Survey = 0,

    SM_Monitoring = 1,

    SM_AutoLevel = 2,

    SM_AutoStart = 3,

    SM_GNSSOnly = 4,

    SM_INS = 5,
  }

  /// <summary>
  /// SS_NotStreaming is 3, not 0, so an unset field reads as SS_Starting.
  /// </summary>
  public enum StreamingStateProxy
  {
    SS_Starting = 0,

    SS_Streaming = 1,

    SS_Stopping = 2,

    SS_NotStreaming = 3,
  }

  public enum SubscriptionTypeProxy
  {
    SubscriptionType_xFill = 0,

    SubscriptionType_RTX = 1,

    SubscriptionType_RTXFast = 2,

    SubscriptionType_RangePointRTX = 3,

    SubscriptionType_ViewPointRTX = 4,

    SubscriptionType_FieldPointRTX = 5,

    SubscriptionType_PPP = 6,
  }

  #endregion namespace DriverWrapper
}
