namespace Brimeto.Ssi.Interfaces.Scanner.Internal
{
    /// <summary>
    /// The product version
    /// </summary>
    internal static class ProductVersion
    {
        /// <summary>
        /// The company
        /// </summary>
        internal const string company = "Brimeto Inc.";

        /// <summary>
        /// The product name
        /// </summary>
        internal const string product = "Brimeto Precision SDK";

        /// <summary>
        /// The copy right
        /// </summary>
        internal const string copyRight = "Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// The assembly version
        /// </summary>
        internal const string assemblyVersion = "2019.0.435.19147";

        /// <summary>
        /// The assembly file version
        /// </summary>
        internal const string assemblyFileVersion = "2019.0.435.19147";
    }
}
