/*
 * Uint ids of the background tasks, numbered 1 and 2.
 */
namespace Brimeto.Core.DeviceCommon
{
  internal enum BackgroundTaskId : uint
  {
    Tracking = 1,
    Video =    2,
  }
}
