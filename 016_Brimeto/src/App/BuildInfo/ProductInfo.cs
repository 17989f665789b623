namespace App.BuildInfo
{
    /// <summary>
    /// FileVersion and ProductVersion hold the same string; change both together to keep them
    /// matching.
    /// </summary>
    static class ProductInfo
    {
        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";
        internal const string FileVersion = "2019.0.435.19147";
        internal const string ProductVersion = "2019.0.435.19147";
        internal const string Product = "Brimeto Precision SDK";
        internal const string Company = "Brimeto Inc.";
    }
}
