namespace App.Licensing
{
    internal static class ProductInfo
    {
        internal const string CompanyName = "Brimeto Inc.";

        internal const string ProductName = "Brimeto Precision SDK";

        internal const string Copyright = "Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// Kept identical to ProductVersion so file and product versions report the same build.
        /// </summary>
        internal const string FileVersion = "2019.0.435.19147";

        internal const string ProductVersion = "2019.0.435.19147";
    }
}
