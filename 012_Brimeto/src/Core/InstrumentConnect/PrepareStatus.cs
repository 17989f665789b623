namespace Brimeto.Core.InstrumentConnect
{
  /// <summary>
  /// What status the prepare has.
  /// None The status has yet to be determined, a later event should give a correct status.
  /// Ok The preparation is going ok.
  /// AnotherSessionInUse Another session is already in use and we try to prepare to our session (or vice versa).
  /// InProgress Prepare already in progress in same session.
  /// MissingDevice Device is missing.
  /// Unknown We should never end up in this state; it means the implementation has missed something.
  /// </summary>
  internal enum PrepareStatus : byte
  {
    /// <summary>
    /// The first five members are implicitly 0 to 4.
    /// </summary>
    None,
    Ok,
    AnotherSessionInUse,
    InProgress,
    MissingDevice,
    /// <summary>
    /// The numbering jumps to 8, so 5 to 7 have no name. Unknown is 0xFF.
    /// </summary>
    DeviceRegistrationFailed = 8,
    Unknown = 0xFF,
  }
}
