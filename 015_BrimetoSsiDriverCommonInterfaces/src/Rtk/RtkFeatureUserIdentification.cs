/*
 * Describes the user identification feature as a constant feature type plus a settable user id
 * string, which is null until assigned and not validated.
 */
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class RtkFeatureUserIdentification : IRtkFeatureUserIdentification
    {
        private string _userId;

        public RtkFeatureType Type
        {
            get { return RtkFeatureType.UserIdentification; }
        }

        public virtual string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
    }
}
