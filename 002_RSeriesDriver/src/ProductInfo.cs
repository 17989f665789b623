namespace RSeriesDriver
{
    /// <summary>
    /// Static constant values used in all assemblies that are built as part of this solution.
    /// </summary>
    internal static class ProductInfo
    {
        /// <summary>
        /// Identifies the company that produced the assembly.
        /// </summary>
        internal const string CompanyName = "Brimeto Inc.";

        /// <summary>
        /// A string that specifies the title of the product.
        /// </summary>
        internal const string ProductName = "Brimeto Precision SDK";

        /// <summary>
        /// A string that describes copyright information that is applied to this assembly.
        /// </summary>
        internal const string CopyrightNotice = "Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// A string that specifies version of the code.
        /// </summary>
        internal const string ProductVersion = "2019.0.435.19147";

        /// <summary>
        /// A string that specifies the version of the file.
        /// </summary>
        internal const string FileVersion = "2019.0.435.19147";
    }
}
