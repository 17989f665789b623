/*
 * Byte capability status kinds 0 to 3, where 0 means none.
 */
namespace Brimeto.Core.Supervisor
{
  internal enum CapabilityStatusType : byte
  {
    None = 0,
    Valid = 1,
    FactoryCalibration = 2,
    UserCalibration = 3,
  }
}
