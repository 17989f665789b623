namespace Brimeto.Core.Supervisor
{
  /// <summary>
  /// Kind of a client in a session.
  /// </summary>
  internal enum SessionClientType : byte
  {
    Unknown,
  }
}
