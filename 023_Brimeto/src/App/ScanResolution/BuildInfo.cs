namespace App.ScanResolution
{
	/// <summary>
	/// Constants mirror the assembly attributes and must be changed together with them.
	/// </summary>
	internal static class BuildInfo
	{
		internal const string Company = "Brimeto Inc.";
		internal const string Product = "Brimeto Precision SDK";
		internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
		internal const string Version = "2019.0.435.19147";
		internal const string FileVersion = "2019.0.435.19147";
	}
}
