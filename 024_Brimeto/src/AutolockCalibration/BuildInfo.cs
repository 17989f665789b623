/*
 * Holds build metadata as string constants; because they are const, each referencing assembly
 * copies the values at compile time, so a change needs those callers rebuilt.
 */
namespace AutolockCalibration
{
    internal static class BuildInfo
    {
        internal const string CompanyName = "Brimeto Inc.";
        internal const string ProductName = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
        internal const string AssemblyVersion = "2019.0.435.19147";
        internal const string FileVersion = "2019.0.435.19147";
    }
}
