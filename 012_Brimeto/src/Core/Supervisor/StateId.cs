namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// A state of the instrument's supervisor state machine.
  /// </summary>
  internal enum StateId : byte
  {
    None,
    Boot,
    Configure,
    Run,
    PowerSave,
    Remote,
    Radio,
    Off,
  }
}
