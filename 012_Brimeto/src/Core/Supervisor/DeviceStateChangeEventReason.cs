namespace Brimeto.Core.Supervisor
{
/// <summary>
/// The enum contains all possible reasons for a DeviceStateChangeEvent. 
/// </summary>
  internal enum DeviceStateChangeEventReason : uint
  {
    /// <summary>
    /// This is the only reason defined.
    /// </summary>
    EnteredToState         = 0x00000001,

  }
}
