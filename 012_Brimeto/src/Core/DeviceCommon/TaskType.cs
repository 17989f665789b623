/*
 * Uint task types; All is 0xFF, not the value 3 that Command and Background would give when
 * combined.
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum TaskType : uint
  {
    Command = 1,
    Background = 2,
    All = 0xFF
  }
}
