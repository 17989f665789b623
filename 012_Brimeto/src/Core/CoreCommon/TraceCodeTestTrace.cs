/*
 * Uint trace codes 5, 10 and 100 for the test trace channel.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum TraceCodeTestTrace : uint
  {
    DeviceCommonTu32 = 5,
    DeviceCommonTestTStringA = 10,
    DeviceCommonTestTBool = 100,
  }
}
