/*
 * Build metadata strings visible only inside this assembly; as constants, their values are
 * compiled into each place that uses them.
 */
using System;

namespace DecoderInterop
{
  internal static class BuildInfo
  {
    internal const string CompanyName = "Brimeto Inc.";
    internal const string ProductName = "Brimeto Precision SDK";
    internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
    internal const string Version = "2019.0.435.19147";
    internal const string FileVersion = "2019.0.435.19147";
  }
}
