namespace Brimeto.Core.XnpProtocol
{
  /// <summary>
  /// Kind of package an XNP header announces.
  /// </summary>
  internal enum PackageType : byte
  {
    Xnp,
  }
}
