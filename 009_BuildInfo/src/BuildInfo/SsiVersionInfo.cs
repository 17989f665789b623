using System;
using System.Reflection;

namespace BuildInfo
{
    #region Attributes


    /// <summary>
    /// Specifies the product version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class ProductVersionAttribute : Attribute
    {
        #region Public Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="version">The product version.</param>
        public ProductVersionAttribute(string version)
        {
            // A null version is rejected here so that Version is never null once the attribute
            // exists.
            if (version == null)
                throw new ArgumentNullException("version");

            Version = version;
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// The product version.
        /// </summary>
        public string Version
        {
            get;
            // The private setter means Version is fixed by the constructor and cannot be changed
            // later.
            private set;
        }

        #endregion Public Properties
    }


    #endregion Attributes
}


namespace BuildInfo
{
    /// <summary> 
    /// Version Information
    /// </summary> 
    internal static class BuildConstants
    {
        /// <summary>
        /// Company Name
        /// </summary>
        internal const string CompanyName = @"Brimeto Inc.";

        /// <summary>
        /// Product Name
        /// </summary>
        internal const string ProductName = @"Brimeto Precision SDK";

        /// <summary>
        /// Copyright String
        /// </summary>
        internal const string Copyright = @"Copyright (c) 2019, Brimeto Inc.";

        /// <summary>
        /// Product Version
        /// </summary>
        internal const string ProductVersion = @"2019.0.435.19147";

        /// <summary>
        /// Assembly File Version
        /// </summary>
        internal const string FileVersion = @"2019.0.435.19147";
    }

}
