namespace Brimeto.Core.SupervisorManagement
{
  /// <summary>
  /// Whether the instrument is locked by PIN or PUK.
  /// </summary>
  internal enum PinPukStatus : byte
  {
    Invalid,
    PinLocked,
    PukLocked,
  }
}
