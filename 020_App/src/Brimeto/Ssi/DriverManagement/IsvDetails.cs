using System;

namespace Brimeto.Ssi.DriverManagement
{
    /// <summary>
    /// The details of the host application: the name of its vendor and its application id.
    /// </summary>
    public class IsvDetails : IIsvDetails
    {
        private readonly string isvName;

        private readonly string applicationId;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="isvName">The name of the independent software vendor</param>
        /// <param name="applicationId">The application id, a GUID string, the license file lists the application under</param>
        public IsvDetails(string isvName, string applicationId)
        {
            this.isvName = isvName;
            this.applicationId = applicationId;
        }

        /// <summary>
        /// Gets details for development, with the empty application id, which no built-in id and no
        /// license entry is expected to carry.
        /// </summary>
        public static IsvDetails Developer
        {
            get { return new IsvDetails("Developer", Guid.Empty.ToString()); }
        }

        /// <summary>
        /// Gets the name of the independent software vendor
        /// </summary>
        public string IsvName
        {
            get { return isvName; }
        }

        /// <summary>
        /// Gets the application id
        /// </summary>
        public string ApplicationId
        {
            get { return applicationId; }
        }
    }
}
