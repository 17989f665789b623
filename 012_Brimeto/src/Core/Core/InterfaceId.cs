/*
 * Byte ids of the protocol interfaces; the shifts give DeviceCommon 2 and FileTransfer 16. Every
 * member except BurstTest is registered by an assembly-level protocol interface attribute.
 */
namespace Brimeto.Core.Core
{
  internal enum InterfaceId : byte
  {
    XnpInternal =           1,
    DeviceCommon =         (1 << 1),
    FileTransfer =         (1 << 4),
    Serial =              23,
    OneWireManagement =   24,
    Variables =           25,
    CommonDiagnostics =    32,
    Battery =              96,
    SupervisorManagement =248,
    BurstTest =          250,

    CmdMgr =             251,
    InstrumentConnect =  252,
    WirelessNetworking = 253,
    SupervisorDiagnostic=254,
    Supervisor =         255
  }
}
