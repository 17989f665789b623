/*
 * Uint single-bit test trace mask values, bit 0 and bit 1.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum TraceMask : uint
  {
    TestTraceMaskBit0 = 0x00000001,
    TestTraceMaskBit1 = 0x00000002,
  }
}
