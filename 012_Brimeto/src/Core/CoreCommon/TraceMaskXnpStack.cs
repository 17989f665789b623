/*
 * Uint single-bit trace masks for the XNP stack, on bits 0, 1 and 4.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum TraceMaskXnpStack : uint
  {
    LowLevelErrorMask = 0x00000001,
    LogicalErrorMask = 0x00000002,
    Debug = 0x00000010,
  }
}
