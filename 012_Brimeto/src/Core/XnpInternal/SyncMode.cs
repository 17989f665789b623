namespace Brimeto.Core.XnpInternal
{
  /// <summary>
  /// How the time is synchronized.
  /// </summary>
  internal enum SyncMode : byte
  {
  }
}
