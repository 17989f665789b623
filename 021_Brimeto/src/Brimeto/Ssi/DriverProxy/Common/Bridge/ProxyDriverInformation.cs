/*
 * Copies a driver's description from a proxy into a fixed IDriverInformation: the constructor asks
 * the proxy once for each value and stores it, and the getters then return those stored fields.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    using System;
    using Wrapper;

    public class ProxyDriverInformation : IDriverInformation
    {
        private Guid uniqueId;

        private string displayName;

        private string version;

        private string copyright;

        private string licenseName;

        public ProxyDriverInformation(IDriverInformationProxy driverInformation)
        {
            IDriverInformationProxy driverInfo = driverInformation;

            // The setters are private, so these assignments in the constructor are the only place
            // the values are set.
            this.LicenseName = driverInfo.getLicenseName();
            this.Copyright = driverInfo.getCopyright();
            this.Version = driverInfo.getVersion();
            this.DisplayName = driverInfo.getDisplayName();
            // The proxy gives the id as a string; Guid.Parse throws if it is null or not a valid
            // GUID, so construction then fails.
            this.UniqueId = System.Guid.Parse(driverInfo.getUniqueId());
        }

        public Guid UniqueId
        {
            get
            {
                return this.uniqueId;
            }

            private set
            {
                uniqueId = value;
            }
        }

        public string DisplayName
        {
            get { return displayName; }

            private set { displayName = value; }
        }

        public string Version
        {
            get { return version; }

            private set { version = value; }
        }

        public string Copyright
        {
            get { return copyright; }

            private set { copyright = value; }
        }

        public string LicenseName
        {
            get { return licenseName; }

            private set { licenseName = value; }
        }
    }
}
