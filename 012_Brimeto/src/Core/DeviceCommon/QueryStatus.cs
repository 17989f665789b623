/*
 * Ushort request query states: none (0), present (1) or not found (2).
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum QueryStatus : ushort
  {
    None = 0x0000,
    Present = 0x0001,
    NotFound = 0x0002,
  }
}
