namespace App.Connection
{
  /// <summary>
  /// Constants are compile-time values and get copied into each assembly that uses them, so
  /// changing them needs a rebuild of those assemblies.
  /// </summary>
  internal static class ProductInfo
  {
    internal const string Company = @"Brimeto Inc.";
    internal const string ProductName = @"Brimeto Precision SDK";
    internal const string Copyright = @"Copyright (c) 2019, Brimeto Inc.";
    internal const string FileVersion = @"2019.0.435.19147";
    internal const string ProductVersion = @"2019.0.435.19147";
  }
}
