/*
 * Capability ids as ushort, grouped in blocks whose values fall inside the matching capability
 * ranges: device 1, hardware 1031, functional 5024 to 5998, abstract 6000 and 6001, main 7016 to
 * 7099, options 10000 to 10010 and internals 50000 to 50007.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum CapabilityId : ushort
  {
    /*-------------- DEVICES ------------------*/
    DevTestDevice = 1,

    /*---------------- HARDWARE ---------------*/
    HwSimulated = 1031,

    /*---------------- FUNCTIONAL -------------*/
    FuncFwUpdateMaster = 5024,
    FuncFwUpdaterDevice = 5025,
    FuncSession = 5027,
    FuncMaintenanceService = 5028,
    FuncOperationalSummary = 5030,
    FuncSimulated = 5031,
    FuncAllMountedDevices = 5032,
    FuncRtc = 5061,
    FuncWiFi = 5062,
    FuncLongRangeRadio = 5063,
    FuncOneWireCache = 5064,

    /// <summary>
    /// These four ids lie at or above FuncCoreStart (5900), while the functional ids listed above
    /// stay between 5024 and 5064.
    /// </summary>
    FuncWifiInfraAp = 5996,
    FuncOneWireBus = 5997,
    FuncHeatInWorkingRange = 5998,
    FuncHeatNormal = 5999,
    FuncAbstractSummerySupervisor = 6000,
    FuncAbstractVariableAreaSupervisor = 6001,

    /*-------------- MAIN --------------------*/
    MainOperationalSummary = 7016,
    /// <summary>
    /// Main ids run from 7016, equal to MainCoreStart, up to 7099, equal to MainCoreEnd.
    /// </summary>
    MainWiFi = 7017,
    MainLongRangeRadio = 7018,
    MainSystemVerified = 7019,
    MainWifiApWpa2 = 7097,
    MainMaintenanceServiceDate = 7098,
    MainWifiAp = 7099,

    /*---------------- OPTIONS ----------------*/
    OptServiceDefault = 10000,
    OptWiFi = 10001,
    OptLongRangeRadio = 10002,
    OptBluetooth = 10003,
    OptCoreReserv4 = 10004,
    OptCoreReserv5 = 10005,
    OptCoreReserv6 = 10006,
    OptCoreReserv7 = 10007,
    OptCoreReserv8 = 10008,
    OptCoreReserv9 = 10009,
    OptCoreReserv10 = 10010,
	
    /*---------------- INTERNALS ---------------*/
    InterStandbyStateSupported = 50000,
    /// <summary>
    /// The internal ids, 50000 to 50007, stay below InternalsCoreEnd, which is 50100.
    /// </summary>
    InterUpdateStateSupported = 50001,
    InterPrepareStateChangeSupported = 50002,
    InterServiceLog = 50003,
    InterContainsOneWireCache = 50004,
    InterAllowUserRegistration = 50005,

    /*--------------- TEMPERATURE RELATED -----*/
    InterHeatInWorkingRange = 50006,
    InterHeatNormal = 50007,
  }
}
