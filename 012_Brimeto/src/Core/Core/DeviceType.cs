/*
 * Byte device type codes; only the test (100) and supervisor (255) types are defined.
 */
namespace Brimeto.Core.Core
{
  internal enum DeviceType : byte
  {
    Test                    = 100,
    Supervisor              = 255,
  }
}
