namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// Id of a router package.
  /// </summary>
  internal enum RouterPackageId : byte
  {
    None,
  }
}
