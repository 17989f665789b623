/*
 * Byte function ids for the diagnostics interface, numbered consecutively from 0x01 to 0x04.
 */
namespace Brimeto.Core.CommonDiagnostics
{
  internal enum FunctionId : byte
  {
    GetTemperatures = 0x01,
    GetAdValues = 0x02,
    GetSysInfo = 0x03,

    SimCapabilityError = 0x04,
  }
}
