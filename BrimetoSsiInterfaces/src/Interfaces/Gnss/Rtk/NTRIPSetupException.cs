namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    /// <summary>
    ///     Exception if the setup of an NTRIP correction data source failed.
    /// </summary>
    /// <remarks>
    ///     Additional information are given in the derived properties.
    /// </remarks>
    public class NTRIPSetupException : SsiException
    {
        /// <summary>
        ///     Constructor which assigns the information about the failed part of the setup.
        /// </summary>
        /// <param name="hasSetupFailed">True if the setup failed.</param>
        /// <param name="isAuthorizationFaulty">True if user or password were refused.</param>
        /// <param name="isMountpointWrong">True if the mount point is wrong.</param>
        /// <param name="isUnknownError">True if the setup failed for another reason.</param>
        public NTRIPSetupException(bool hasSetupFailed, bool isAuthorizationFaulty, bool isMountpointWrong, bool isUnknownError)
            : base("NTRIP setup failed", 0)
        {
            HasSetupFailed = hasSetupFailed;
            IsAuthorizationFaulty = isAuthorizationFaulty;
            IsMountpointWrong = isMountpointWrong;
            IsUnknownError = isUnknownError;
        }

        /// <summary>
        ///     Gets whether the setup failed.
        /// </summary>
        public bool HasSetupFailed { get; private set; }

        /// <summary>
        ///     Gets whether user or password were refused.
        /// </summary>
        public bool IsAuthorizationFaulty { get; private set; }

        /// <summary>
        ///     Gets whether the mount point is wrong.
        /// </summary>
        public bool IsMountpointWrong { get; private set; }

        /// <summary>
        ///     Gets whether the setup failed for another reason.
        /// </summary>
        public bool IsUnknownError { get; private set; }
    }
}
